/*
 * Applies choices from lookup dialogs and edit rules to the spreadsheet cells of this report form.
 * Each FormClosing handler writes its dialog's selected item into the cell at rownum, colnum, so
 * those fields must already point at the target cell when the dialog closes. Most handlers put the
 * item's code in the cell Tag and a trimmed nodename in the cell Text. fpSpread1_EditChange picks
 * rules by sheetname and then locks, greys or clears dependent cells, or rejects mismatched
 * entries with a message. fpSpread1_SubEditorOpening stops the popup sub-editor for number cells.
 */
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        /// <summary>
        /// Only the Text is set, not the Tag; when dtime is null the cell is left as it was.
        /// </summary>
        private void dtime_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dtime != null)
            {
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = dtime.name;
            }
        }

        private void djzclx_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RegistrationTypes != null)
            {
                // Tag keeps the machine code and Text the display name, so later reads of this
                // cell can use the code, as EditChange does with Tag.
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = RegistrationTypes.code;
                // Names longer than 4 characters lose their first 4, so "0101ABC" (length 7)
                // becomes Substring(4, 3) = "ABC"; a name of 4 characters or fewer is shown whole.
                if (RegistrationTypes.nodename.Length > 4)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = RegistrationTypes.nodename.Substring(4, RegistrationTypes.nodename.Length - 4);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = RegistrationTypes.nodename;
                }
            }
        }

        private void gjhdq_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CountryRegionCodes != null)
            {
                // The country code goes into the Tag, which fpSpread1_EditChange compares with
                // "156" for rows 4 and 5 of sheet G000000.
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = CountryRegionCodes.code;
                if (CountryRegionCodes.nodename.Length > 4)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = CountryRegionCodes.nodename.Substring(4, CountryRegionCodes.nodename.Length - 4);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = null;
                }
            }
        }

        private void xzqh_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (AdministrativeRegionCodes != null)
            {
                // Unlike the sibling handlers, the full nodename is shown with no prefix removed.
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = AdministrativeRegionCodes.code;
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = AdministrativeRegionCodes.nodename;
            }
        }

        private void hb_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CurrencyCodes != null)
            {
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = CurrencyCodes.code;
                // Same 4-character prefix trim as the registration type handler.
                if (CurrencyCodes.nodename.Length > 4)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = CurrencyCodes.nodename.Substring(4, CurrencyCodes.nodename.Length - 4);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = CurrencyCodes.nodename;
                }
            }
        }

        private void hy_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IndustryCodes != null)
            {
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = IndustryCodes.code;
                // Industry names drop a 5-character prefix instead of 4, so "A0101Foo" (length 8)
                // becomes Substring(5, 3) = "Foo".
                if (IndustryCodes.nodename.Length > 5)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = IndustryCodes.nodename.Substring(5, IndustryCodes.nodename.Length - 5);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = IndustryCodes.nodename;
                }
            }
        }

        private void sfzjlx_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IdentityDocumentTypes != null)
            {
                // The code stored here is what the G101000 rule reads from column 4's Tag and
                // checks against the holder type.
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = IdentityDocumentTypes.code;
                if (IdentityDocumentTypes.nodename.Length > 4)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = IdentityDocumentTypes.nodename.Substring(4, IdentityDocumentTypes.nodename.Length - 4);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = IdentityDocumentTypes.nodename;
                }
            }
        }

        private void glgxlx_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RelationshipTypes != null)
            {
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = RelationshipTypes.code;
                // Here the last character is removed instead of a leading prefix, so "ABCD"
                // becomes "ABC"; a one-character name is kept as it is.
                if (RelationshipTypes.nodename.Length > 1)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = RelationshipTypes.nodename.Substring(0, RelationshipTypes.nodename.Length - 1);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = RelationshipTypes.nodename;
                }
            }
        }

        private void gljynr_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RelatedTransactionTypes != null)
            {
                fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag = RelatedTransactionTypes.code;
                // Same trailing-character trim as the relationship type handler.
                if (RelatedTransactionTypes.nodename.Length > 1)
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = RelatedTransactionTypes.nodename.Substring(0, RelatedTransactionTypes.nodename.Length - 1);
                }
                else
                {
                    fpSpread1.ActiveSheet.Cells[rownum, colnum].Text = RelatedTransactionTypes.nodename;
                }
            }
        }

        private void fpSpread1_SubEditorOpening(object sender, FarPoint.Win.Spread.SubEditorOpeningEventArgs e)
        {
            // Cancelling the sub-editor for NumberCellType cells leaves typing as the only way to
            // enter numbers there; other cell types open it normally.
            if (fpSpread1.ActiveSheet.GetCellType(e.Row, e.Column) is NumberCellType)
            {
                e.Cancel = true;
            }
        }

        private void fpSpread1_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // The sheet is taken from Sheets[activeindex], while the dialog handlers write to
            // ActiveSheet; sheetname alone decides which block of rules runs.
            FarPoint.Win.Spread.SheetView sheet = fpSpread1.Sheets[activeindex];

            if (sheetname == "G000000")
            {
                // The answer in row 14, column 3 controls cells (14, 8) and (14, 13).
                if (e.Row == 14 && e.Column == 3)
                {
                    object answer = sheet.Cells[14, 3].Value;
                    // "否" clears and locks both cells. "是" unlocks them but keeps any value
                    // already there. Any other value, including null, leaves lock and colour
                    // unchanged.
                    if (answer != null && answer.ToString() == "否")
                    {
                        sheet.Cells[14, 8].Value = null;
                        sheet.Cells[14, 8].Locked = true;
                        sheet.Cells[14, 8].BackColor = Color.LightGray;
                        sheet.Cells[14, 13].Value = null;
                        sheet.Cells[14, 13].Locked = true;
                        sheet.Cells[14, 13].BackColor = Color.LightGray;
                    }
                    else if (answer != null && answer.ToString() == "是")
                    {
                        sheet.Cells[14, 8].Locked = false;
                        sheet.Cells[14, 8].BackColor = Color.White;
                        sheet.Cells[14, 13].Locked = false;
                        sheet.Cells[14, 13].BackColor = Color.White;
                    }
                }

                // The answer at (15, 4) controls cells in two rows, (15, 16) and (16, 6), using
                // the same yes/no rule as row 14.
                if (e.Row == 15 && e.Column == 4)
                {
                    object answer = sheet.Cells[15, 4].Value;
                    if (answer != null && answer.ToString() == "否")
                    {
                        sheet.Cells[15, 16].Value = null;
                        sheet.Cells[15, 16].Locked = true;
                        sheet.Cells[15, 16].BackColor = Color.LightGray;
                        sheet.Cells[16, 6].Value = null;
                        sheet.Cells[16, 6].Locked = true;
                        sheet.Cells[16, 6].BackColor = Color.LightGray;
                    }
                    else if (answer != null && answer.ToString() == "是")
                    {
                        sheet.Cells[15, 16].Locked = false;
                        sheet.Cells[15, 16].BackColor = Color.White;
                        sheet.Cells[16, 6].Locked = false;
                        sheet.Cells[16, 6].BackColor = Color.White;
                    }
                }

                // Rows 4 and 5 follow their column-10 Tag, not the visible text. Only the colour
                // and value change here, with no locking, so the next block is what turns away
                // later edits to columns 12 and 19.
                if ((e.Row == 4 || e.Row == 5) && e.Column == 10)
                {
                    object country = sheet.Cells[e.Row, 10].Tag;
                    if (country != null && country.ToString() == "156")
                    {
                        sheet.Cells[e.Row, 12].BackColor = Color.White;
                        sheet.Cells[e.Row, 19].BackColor = Color.White;
                    }
                    else
                    {
                        sheet.Cells[e.Row, 12].Value = null;
                        sheet.Cells[e.Row, 12].BackColor = Color.LightGray;
                        sheet.Cells[e.Row, 19].Value = null;
                        sheet.Cells[e.Row, 19].BackColor = Color.LightGray;
                    }
                }

                // Editing column 12 or 19 undoes both cells and their notes when column 10 has no
                // Tag or a Tag other than "156". Both the null case and the other-code case show
                // their own message.
                if ((e.Row == 4 || e.Row == 5) && (e.Column == 12 || e.Column == 19))
                {
                    object country = sheet.Cells[e.Row, 10].Tag;
                    if (country == null)
                    {
                        sheet.Cells[e.Row, 12].Value = null;
                        sheet.Cells[e.Row, 12].Note = string.Empty;
                        sheet.Cells[e.Row, 19].Value = null;
                        sheet.Cells[e.Row, 19].Note = string.Empty;
                        MessageBox.Show("请先填写国家在填写省份和地级市");
                    }
                    else if (country.ToString() != "156")
                    {
                        sheet.Cells[e.Row, 12].Value = null;
                        sheet.Cells[e.Row, 12].Note = string.Empty;
                        sheet.Cells[e.Row, 19].Value = null;
                        sheet.Cells[e.Row, 19].Note = string.Empty;
                        MessageBox.Show("当国家为中国时才需要填写省份和地级市");
                    }
                }
            }

            if (sheetname == "G101000")
            {
                // The rule runs only after a value lands in column 4, and it pairs the holder type
                // text in column 2 with the code in column 4's Tag.
                if (e.Column == 4 && sheet.Cells[e.Row, 4].Value != null)
                {
                    object holderType = sheet.Cells[e.Row, 2].Value;
                    if (holderType != null && (holderType.ToString() == "企业法人" || holderType.ToString() == "其他机构组织"))
                    {
                        string documentType = sheet.Cells[e.Row, 4].Tag.ToString();
                        // Holder types "企业法人" and "其他机构组织" accept only Tags 101, 102 or 103; "自然人"
                        // accepts only 201 or 208; other holder types are not checked.
                        if (documentType != "101" && documentType != "102" && documentType != "103")
                        {
                            MessageBox.Show("当第2列选填“企业法人”或者“其他机构组织”时，第4列只能选填“税务登记证”、“营业执照”或者“组织机构代码证”");
                            // On a mismatch the column-2 holder type is cleared and the column-4
                            // document stays, so the row must be chosen again from column 2.
                            sheet.Cells[e.Row, 2].Value = null;
                        }
                    }
                    else if (holderType != null && holderType.ToString() == "自然人")
                    {
                        string documentType = sheet.Cells[e.Row, 4].Tag.ToString();
                        if (documentType != "201" && documentType != "208")
                        {
                            MessageBox.Show("第2列选填“自然人”的，第4列只能选填“居民身份证”或者“护照”");
                            sheet.Cells[e.Row, 2].Value = null;
                        }
                    }
                }
            }

            if (sheetname == "G112000")
            {
                // Controlling rows are every tenth row starting at 10 and below RowCount. A
                // RowCount of 35 gives rows 10, 20 and 30, and a RowCount of 10 or less gives
                // none.
                for (int cz = 1; 10 * cz < sheet.RowCount; cz++)
                {
                    int row = 10 * cz;
                    if (e.Row == row && e.Column == 3)
                    {
                        object answer = sheet.Cells[row, 3].Value;
                        // Only "否" disables; null or any other answer unlocks the cells and sets
                        // them white.
                        bool disable = answer != null && answer.ToString() == "否";
                        Color background = disable ? Color.LightGray : Color.White;

                        // Both branches set the value to null, so switching the answer to "是" also
                        // empties columns 10 and 14, unlike the G000000 rows, which keep their
                        // values.
                        sheet.Cells[row, 10].Value = null;
                        sheet.Cells[row, 10].Locked = disable;
                        sheet.Cells[row, 10].BackColor = background;
                        sheet.Cells[row, 14].Value = null;
                        sheet.Cells[row, 14].Locked = disable;
                        sheet.Cells[row, 14].BackColor = background;
                    }
                }
            }
        }
    }
}
