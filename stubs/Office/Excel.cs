// Stands in for Microsoft Excel's COM interop (tlbimp namespace Excel), used by Printer.PrintToExcel (fills the
// template config\<zldm>.xls and saves a copy), ReadExcel and SaveToExcel. There is no COM and no Excel here: the
// workbooks are read, changed and written with NPOI. Indexes count from 1 as in Excel; a cell address is "A1", a
// row range "5:5". Text put into a cell whose format is not text ("@") is stored as a number when it reads as one,
// as Excel does with typed-in text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
    public enum XlCutCopyMode
    {
        xlCopy = 1,
        xlCut = 2
    }

    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121
    }

    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool UserControl { get; set; }
        public XlCutCopyMode CutCopyMode { get; set; }
        public Workbooks Workbooks { get; private set; }

        /// <summary>The range last copied (Range.Copy without a destination).</summary>
        internal Range Copied;

        /// <summary>
        /// Only forgets the open workbooks, unsaved changes included, unlike Excel's Quit, which
        /// ends the application.
        /// </summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly ApplicationClass application;
        private readonly List<Workbook> open = new List<Workbook>();

        internal Workbooks(ApplicationClass application)
        {
            this.application = application;
        }

        public Workbook this[object index]
        {
            get { return open[Convert.ToInt32(index) - 1]; }
        }

        /// <summary>
        /// Only Filename is used, unlike Excel, which applies ReadOnly, Password and the other
        /// arguments.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru)
        {
            IWorkbook book;
            using (FileStream stream = File.OpenRead(Filename))
            {
                book = WorkbookFactory.Create(stream);
            }
            Workbook workbook = new Workbook(application, book);
            open.Add(workbook);
            return workbook;
        }

        /// <summary>
        /// Template is ignored: every new workbook is an .xls with one sheet named Sheet1.
        /// </summary>
        public Workbook Add(object Template)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            Workbook workbook = new Workbook(application, book);
            open.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            open.Clear();
        }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        internal readonly ApplicationClass Application;
        internal readonly IWorkbook Book;
        private readonly Dictionary<string, ICellStyle> formattedStyles = new Dictionary<string, ICellStyle>();

        internal Workbook(ApplicationClass application, IWorkbook book)
        {
            Application = application;
            Book = book;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }
        public bool Saved { get; set; }

        /// <summary>Writes the workbook to the file, leaving it open.</summary>
        public void SaveCopyAs(object Filename)
        {
            for (int i = 0; i < Book.NumberOfSheets; i++)
            {
                Book.GetSheetAt(i).ForceFormulaRecalculation = true;
            }
            using (FileStream stream = new FileStream(Convert.ToString(Filename), FileMode.Create, FileAccess.Write))
            {
                Book.Write(stream);
            }
        }

        /// <summary>
        /// Does nothing here: it neither saves when SaveChanges is true nor removes the workbook
        /// from Workbooks, unlike Excel's Close.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }

        /// <summary>One style per (style, number format) pair, as a workbook holds a limited number of styles.</summary>
        internal ICellStyle StyleWithFormat(ICellStyle style, string format)
        {
            string key = style.Index + "\n" + format;
            ICellStyle formatted;
            if (!formattedStyles.TryGetValue(key, out formatted))
            {
                formatted = Book.CreateCellStyle();
                formatted.CloneStyleFrom(style);
                formatted.DataFormat = Book.CreateDataFormat().GetFormat(format);
                formattedStyles[key] = formatted;
            }
            return formatted;
        }
    }

    public class Sheets
    {
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return workbook.Book.NumberOfSheets; }
        }

        public object this[int index]
        {
            get { return get_Item(index); }
        }

        /// <summary>
        /// Only numeric indexes work; a sheet name, which Excel accepts, fails to convert.
        /// </summary>
        public object get_Item(object index)
        {
            return new Worksheet(workbook, workbook.Book.GetSheetAt(Convert.ToInt32(index) - 1));
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
        }

        /// <summary>A cell ("B12") or whole rows ("5:5"); the second address is not used by the code.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            // Cell2 is ignored, and a row range such as "5:7" keeps only its first row, where
            // Excel would span both addresses.
            string address = Convert.ToString(Cell1).Replace("$", "").Trim().ToUpperInvariant();
            Match rows = Regex.Match(address, @"^(\d+):(\d+)$");
            if (rows.Success)
            {
                return new Range(this, int.Parse(rows.Groups[1].Value) - 1, -1);
            }
            CellReference cell = new CellReference(address);
            return new Range(this, cell.Row, cell.Col);
        }
    }

    public class Range
    {
        private readonly Worksheet worksheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet worksheet, int row, int column)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
        }

        private ICell Cell(bool create)
        {
            IRow r = worksheet.Sheet.GetRow(row) ?? (create ? worksheet.Sheet.CreateRow(row) : null);
            if (r == null)
            {
                return null;
            }
            return r.GetCell(column) ?? (create ? r.CreateCell(column) : null);
        }

        public object Value
        {
            get
            {
                ICell cell = Cell(false);
                if (cell != null && cell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cell))
                {
                    return cell.DateCellValue;
                }
                return Value2;
            }
            set { Value2 = value; }
        }

        public object Value2
        {
            get
            {
                ICell cell = Cell(false);
                if (cell == null)
                {
                    return null;
                }
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric:
                        return cell.NumericCellValue;
                    case CellType.String:
                        return cell.StringCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue;
                    case CellType.Error:
                        return (int)cell.ErrorCellValue;
                    default:
                        return null;
                }
            }
            set
            {
                ICell cell = Cell(true);
                double number;
                if (value == null || (value is string && (string)value == ""))
                {
                    cell.SetBlank();
                }
                else if (value is bool)
                {
                    cell.SetCellValue((bool)value);
                }
                else if (value is DateTime)
                {
                    cell.SetCellValue((DateTime)value);
                }
                else if (value is string)
                {
                    if (cell.CellStyle.GetDataFormatString() != "@"
                        && double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    {
                        cell.SetCellValue(number);
                    }
                    else
                    {
                        cell.SetCellValue((string)value);
                    }
                }
                else
                {
                    cell.SetCellValue(Convert.ToDouble(value));
                }
            }
        }

        public object NumberFormat
        {
            get
            {
                ICell cell = Cell(false);
                return cell == null ? "General" : cell.CellStyle.GetDataFormatString();
            }
            set
            {
                ICell cell = Cell(true);
                cell.CellStyle = worksheet.Workbook.StyleWithFormat(cell.CellStyle, Convert.ToString(value));
            }
        }

        /// <summary>Without a destination the range is kept for a later Insert (Excel's clipboard).</summary>
        public object Copy(object Destination)
        {
            // Destination is ignored and nothing is pasted, unlike Excel, which copies straight
            // into a given destination.
            worksheet.Workbook.Application.Copied = this;
            return true;
        }

        /// <summary>Inserts rows here, shifting the rows below down: the copied row (its formulas as written) when one
        /// was copied, else a blank row.</summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            // Shift and CopyOrigin are ignored, and a single-cell range inserts a whole row, where
            // Excel shifts only the cells in that column.
            ISheet sheet = worksheet.Sheet;
            Range copied = worksheet.Workbook.Application.Copied;
            if (copied != null && copied.worksheet.Sheet == sheet && copied.column < 0)
            {
                // A copy of a row inserted at its own place is the same as one inserted after it.
                if (copied.row == row)
                {
                    sheet.CopyRow(row, row + 1);
                }
                else
                {
                    sheet.CopyRow(copied.row, row);
                }
            }
            else if (row <= sheet.LastRowNum)
            {
                sheet.ShiftRows(row, sheet.LastRowNum, 1, true, false);
            }
            return true;
        }
    }
}
