/*
 * Holds two predicates that pick a TaxItem by exact XMCode: one against a stored string, one
 * against the trimmed note in column 2 of a row on the owner's sheet. Set the public fields before
 * calling either method.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using WeifenLuo.WinFormsUI.Docking;
using Utility;
using System.Xml.Serialization;
using DALROTIA.Common.DataTransformer;
using Entity;

namespace AppUI.Prepay
{
    public partial class DangerTs : DockContent
    { 
        private sealed class XmCodeFilter
        {
            public string tag;

            public bool MatchesCode(Entity.TaxItem model)
            {
                // String equality is ordinal and case-sensitive.
                return model.XMCode == tag;
            }
        }

        private sealed class RowNoteFilter
        {
            public int RowIndex;
            public DangerTs Owner;

            public bool MatchesRowNote(Entity.TaxItem model)
            {
                // The note is read and trimmed on every call, so sheet edits change later results;
                // XMCode itself is not trimmed.
                return model.XMCode == Owner.fpSpread1.Sheets[Owner.yhxm].Cells[RowIndex, 2].Note.Trim();
            }
        }
    }
}
