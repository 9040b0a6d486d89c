// Stands in for Microsoft Word's COM interop, Microsoft.Office.Interop.Word: ConvertToWord.ShowDataWithWord opens
// the printout page in Word, SaveToWord writes reports (ConvertToWord's `using Word;`, an older interop's name, now
// names this namespace: a namespace Word would clash with SaveToWord's alias Word in the one assembly). There is no
// COM and no Word on this machine: creating Word's objects fails as it does where Word is not installed
// (COMException, "class not registered", 0x80040154), which ConvertToWord reports as "Word is not installed". The
// interfaces carry the members the code names.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Holds only these three members. Word's own WdParagraphAlignment also has others, such as
    /// justified alignment.
    /// </summary>
    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2
    }

    /// <summary>
    /// Holds only the page break. Word's WdBreakType also has other break kinds, such as section
    /// and column breaks.
    /// </summary>
    public enum WdBreakType
    {
        wdPageBreak = 7
    }

    public enum WdPaperSize
    {
        wdPaperA4 = 7
    }

    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Window ActiveWindow { get; }
        AutoCorrect AutoCorrect { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface AutoCorrect
    {
        AutoCorrectEntries Entries { get; }
    }

    public interface AutoCorrectEntries
    {
        object Add(string Name, string Value);
    }

    public interface Documents
    {
        object Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible);
        Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible);
    }

    public interface Document
    {
        Range Range(ref object Start, ref object End);
        Range Content { get; }
        Tables Tables { get; }
        PageSetup PageSetup { get; }
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter);
    }

    public interface PageSetup
    {
        WdPaperSize PaperSize { get; set; }
        float PageWidth { get; set; }
        float PageHeight { get; set; }
    }

    public interface Window
    {
        string Caption { get; set; }
        Selection Selection { get; }
        View View { get; }
    }

    public interface View
    {
        bool TableGridlines { get; set; }
    }

    public interface Selection
    {
        int Start { get; set; }
        int End { get; set; }
        Range Range { get; }
    }

    public interface Range
    {
        string Text { get; set; }
        int Bold { get; set; }
        int Italic { get; set; }
        Font Font { get; set; }
        ParagraphFormat ParagraphFormat { get; }
        int End { get; set; }
        void InsertBreak(ref object Type);
    }

    public interface Font
    {
        int Bold { get; set; }
        string Name { get; set; }
        float Size { get; set; }
    }

    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
    }

    public interface Tables
    {
        Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior);
    }

    public interface Table
    {
        Rows Rows { get; }
    }

    public interface Rows : IEnumerable
    {
    }

    public interface Row
    {
        Cells Cells { get; }
    }

    public interface Cells : IEnumerable
    {
    }

    public interface Cell
    {
        Range Range { get; }
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new COMException("Word is not installed: class not registered", unchecked((int)0x80040154));
        }

        /// <summary>
        /// Every property is left null and Quit does nothing, unlike Word's application object.
        /// None of it can run, because the constructor throws before an instance exists.
        /// </summary>
        public bool Visible { get; set; }
        public Documents Documents { get; private set; }
        public Window ActiveWindow { get; private set; }
        public AutoCorrect AutoCorrect { get; private set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class DocumentClass : Document
    {
        public DocumentClass()
        {
            throw new COMException("Word is not installed: class not registered", unchecked((int)0x80040154));
        }

        public Tables Tables { get; private set; }
        public PageSetup PageSetup { get; private set; }
        public Range Content { get; private set; }

        /// <summary>
        /// Gives null where Word returns the range between Start and End. As with ApplicationClass,
        /// the constructor throws before this can be called.
        /// </summary>
        public Range Range(ref object Start, ref object End)
        {
            return null;
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter)
        {
        }
    }

    public class FontClass : Font
    {
        public FontClass()
        {
            throw new COMException("Word is not installed: class not registered", unchecked((int)0x80040154));
        }

        public int Bold { get; set; }
        public string Name { get; set; }
        public float Size { get; set; }
    }
}
