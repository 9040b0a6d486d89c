/*
 * Holds one row of seventy-one nullable decimal amounts with a text label gj1 and an integer ID.
 * Each public property reads and writes one private _amountN field, but the number in a property's
 * name is not that field's number. The properties run in groups: fzjg2 to jwsd18, jwsz2 to jwsz19,
 * kndj2 to kndj19, and jwsddmmx2 to jwsddmmx19, with ady15, a125j16, a25j17 and axj18 in place of
 * jwsddmmx15 to jwsddmmx18. No amount is derived from another; every value is whatever a caller
 * stored.
 */
using System;

namespace Entity
{
    /// <summary>
    /// Field-based serializers that honor [Serializable] write the private _amountN and _label
    /// names, not the property names. Renumbering or renaming a field therefore changes the stored
    /// form while the public properties look the same.
    /// </summary>
    [Serializable]
    public class JWSD
    {
        /// <summary>
        /// No initializer, so ID starts at 0 and gj1 starts as null; code reading gj1 must
        /// allow for null.
        /// </summary>
        private int _id;
        private string _label;
        /// <summary>
        /// Every amount field starts at 0m, so a new row reads zero for each property, yet the
        /// setters accept null. After fzjg2 is set to null, fzjg2 + gxhl3 gives null under C#
        /// lifted arithmetic even when gxhl3 is 5.
        /// </summary>
        private decimal? _amount1 = 0m;
        private decimal? _amount2 = 0m;
        private decimal? _amount3 = 0m;
        private decimal? _amount4 = 0m;
        private decimal? _amount5 = 0m;
        private decimal? _amount6 = 0m;
        private decimal? _amount7 = 0m;
        private decimal? _amount8 = 0m;
        private decimal? _amount9 = 0m;
        private decimal? _amount10 = 0m;
        private decimal? _amount11 = 0m;
        private decimal? _amount12 = 0m;
        private decimal? _amount13 = 0m;
        private decimal? _amount14 = 0m;
        private decimal? _amount15 = 0m;
        private decimal? _amount16 = 0m;
        private decimal? _amount17 = 0m;
        private decimal? _amount18 = 0m;
        private decimal? _amount19 = 0m;
        private decimal? _amount20 = 0m;
        private decimal? _amount21 = 0m;
        private decimal? _amount22 = 0m;
        private decimal? _amount23 = 0m;
        private decimal? _amount24 = 0m;
        private decimal? _amount25 = 0m;
        private decimal? _amount26 = 0m;
        private decimal? _amount27 = 0m;
        private decimal? _amount28 = 0m;
        private decimal? _amount29 = 0m;
        private decimal? _amount30 = 0m;
        private decimal? _amount31 = 0m;
        private decimal? _amount32 = 0m;
        private decimal? _amount33 = 0m;
        private decimal? _amount34 = 0m;
        private decimal? _amount35 = 0m;
        private decimal? _amount36 = 0m;
        private decimal? _amount37 = 0m;
        private decimal? _amount38 = 0m;
        private decimal? _amount39 = 0m;
        private decimal? _amount40 = 0m;
        private decimal? _amount41 = 0m;
        private decimal? _amount42 = 0m;
        private decimal? _amount43 = 0m;
        private decimal? _amount44 = 0m;
        private decimal? _amount45 = 0m;
        private decimal? _amount46 = 0m;
        private decimal? _amount47 = 0m;
        private decimal? _amount48 = 0m;
        private decimal? _amount49 = 0m;
        private decimal? _amount50 = 0m;
        private decimal? _amount51 = 0m;
        private decimal? _amount52 = 0m;
        private decimal? _amount53 = 0m;
        private decimal? _amount54 = 0m;
        private decimal? _amount55 = 0m;
        private decimal? _amount56 = 0m;
        private decimal? _amount57 = 0m;
        private decimal? _amount58 = 0m;
        private decimal? _amount59 = 0m;
        private decimal? _amount60 = 0m;
        private decimal? _amount61 = 0m;
        private decimal? _amount62 = 0m;
        private decimal? _amount63 = 0m;
        private decimal? _amount64 = 0m;
        private decimal? _amount65 = 0m;
        private decimal? _amount66 = 0m;
        private decimal? _amount67 = 0m;
        private decimal? _amount68 = 0m;
        private decimal? _amount69 = 0m;
        private decimal? _amount70 = 0m;
        private decimal? _amount71 = 0m;

        /// <summary>
        /// The constructor adds no setup, so the field initializers are the only source of starting
        /// values.
        /// </summary>
        public JWSD()
        { 
        }
        /// <summary>
        /// ID is a plain int with no check for duplicates or negative values.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// gj1 is the only text member and is backed by _label; nothing here trims or checks it.
        /// </summary>
        public string gj1
        {
            get { return _label; }
            set { _label = value; }
        }
        /// <summary>
        /// In the first group, properties numbered 2 to 18 map to _amount1 to _amount17, one below
        /// the name's number. For example, txqs6 reads _amount5 and jwsd18 reads _amount17.
        /// </summary>
        public decimal? fzjg2
        {
            get { return _amount1; }
            set { _amount1 = value; }
        }
        public decimal? gxhl3
        {
            get { return _amount2; }
            set { _amount2 = value; }
        }
        public decimal? lxsd4
        {
            get { return _amount3; }
            set { _amount3 = value; }
        }
        public decimal? zjsd5
        {
            get { return _amount4; }
            set { _amount4 = value; }
        }
        public decimal? txqs6
        {
            get { return _amount5; }
            set { _amount5 = value; }
        }
        public decimal? cczr7
        {
            get { return _amount6; }
            set { _amount6 = value; }
        }
        public decimal? ttsd8
        {
            get { return _amount7; }
            set { _amount7 = value; }
        }
        /// <summary>
        /// xj9 and xj13 are separate properties over _amount8 and _amount12; storing a value in one
        /// leaves the other untouched.
        /// </summary>
        public decimal? xj9
        {
            get { return _amount8; }
            set { _amount8 = value; }
        }
        public decimal? zjjndsdse10
        {
            get { return _amount9; }
            set { _amount9 = value; }
        }
        public decimal? jjfd11
        {
            get { return _amount10; }
            set { _amount10 = value; }
        }
        public decimal? xsss12
        {
            get { return _amount11; }
            set { _amount11 = value; }
        }
        /// <summary>
        /// Code that looks properties up by name must use the full name with its number, since xj
        /// alone matches no property.
        /// </summary>
        public decimal? xj13
        {
            get { return _amount12; }
            set { _amount12 = value; }
        }
        public decimal? jwsqsd14
        {
            get { return _amount13; }
            set { _amount13 = value; }
        }
        /// <summary>
        /// jwfz15 and jwfz16, like jwsd17 and jwsd18 after them, share a name stem but are distinct
        /// fields (_amount14 and _amount15 here). The trailing number alone picks the field.
        /// </summary>
        public decimal? jwfz15
        {
            get { return _amount14; }
            set { _amount14 = value; }
        }
        public decimal? jwfz16
        {
            get { return _amount15; }
            set { _amount15 = value; }
        }
        public decimal? jwsd17
        {
            get { return _amount16; }
            set { _amount16 = value; }
        }
        public decimal? jwsd18
        {
            get { return _amount17; }
            set { _amount17 = value; }
        }
        /// <summary>
        /// The second group starts over at 2: jwsz2 to jwsz19 map to _amount18 to _amount35,
        /// sixteen above the name's number, so jwsz10 reads _amount26.
        /// </summary>
        public decimal? jwsz2
        {
            get { return _amount18; }
            set { _amount18 = value; }
        }
        public decimal? jwsz3
        {
            get { return _amount19; }
            set { _amount19 = value; }
        }
        public decimal? jwsz4
        {
            get { return _amount20; }
            set { _amount20 = value; }
        }
        public decimal? jwsz5
        {
            get { return _amount21; }
            set { _amount21 = value; }
        }
        public decimal? jwsz6
        {
            get { return _amount22; }
            set { _amount22 = value; }
        }
        public decimal? jwsz7
        {
            get { return _amount23; }
            set { _amount23 = value; }
        }
        public decimal? jwsz8
        {
            get { return _amount24; }
            set { _amount24 = value; }
        }
        public decimal? jwsz9
        {
            get { return _amount25; }
            set { _amount25 = value; }
        }
        public decimal? jwsz10
        {
            get { return _amount26; }
            set { _amount26 = value; }
        }
        public decimal? jwsz11
        {
            get { return _amount27; }
            set { _amount27 = value; }
        }
        public decimal? jwsz12
        {
            get { return _amount28; }
            set { _amount28 = value; }
        }
        public decimal? jwsz13
        {
            get { return _amount29; }
            set { _amount29 = value; }
        }
        public decimal? jwsz14
        {
            get { return _amount30; }
            set { _amount30 = value; }
        }
        public decimal? jwsz15
        {
            get { return _amount31; }
            set { _amount31 = value; }
        }
        public decimal? jwsz16
        {
            get { return _amount32; }
            set { _amount32 = value; }
        }
        public decimal? jwsz17
        {
            get { return _amount33; }
            set { _amount33 = value; }
        }
        public decimal? jwsz18
        {
            get { return _amount34; }
            set { _amount34 = value; }
        }
        /// <summary>
        /// jwsz19 closes the second group at _amount35, and the next property, kndj2, continues at
        /// _amount36 with no gap in the field numbers.
        /// </summary>
        public decimal? jwsz19
        {
            get { return _amount35; }
            set { _amount35 = value; }
        }
        /// <summary>
        /// In the third group, kndj2 to kndj19 map to _amount36 to _amount53, thirty-four above the
        /// name's number, so kndj10 reads _amount44.
        /// </summary>
        public decimal? kndj2
        {
            get { return _amount36; }
            set { _amount36 = value; }
        }
        public decimal? kndj3
        {
            get { return _amount37; }
            set { _amount37 = value; }
        }
        public decimal? kndj4
        {
            get { return _amount38; }
            set { _amount38 = value; }
        }
        public decimal? kndj5
        {
            get { return _amount39; }
            set { _amount39 = value; }
        }
        public decimal? kndj6
        {
            get { return _amount40; }
            set { _amount40 = value; }
        }
        public decimal? kndj7
        {
            get { return _amount41; }
            set { _amount41 = value; }
        }
        public decimal? kndj8
        {
            get { return _amount42; }
            set { _amount42 = value; }
        }
        public decimal? kndj9
        {
            get { return _amount43; }
            set { _amount43 = value; }
        }
        public decimal? kndj10
        {
            get { return _amount44; }
            set { _amount44 = value; }
        }
        public decimal? kndj11
        {
            get { return _amount45; }
            set { _amount45 = value; }
        }
        public decimal? kndj12
        {
            get { return _amount46; }
            set { _amount46 = value; }
        }
        public decimal? kndj13
        {
            get { return _amount47; }
            set { _amount47 = value; }
        }
        public decimal? kndj14
        {
            get { return _amount48; }
            set { _amount48 = value; }
        }
        public decimal? kndj15
        {
            get { return _amount49; }
            set { _amount49 = value; }
        }
        public decimal? kndj16
        {
            get { return _amount50; }
            set { _amount50 = value; }
        }
        public decimal? kndj17
        {
            get { return _amount51; }
            set { _amount51 = value; }
        }
        public decimal? kndj18
        {
            get { return _amount52; }
            set { _amount52 = value; }
        }
        /// <summary>
        /// kndj19 closes the third group at _amount53, and jwsddmmx2 follows at _amount54, so the
        /// field numbers stay contiguous across groups.
        /// </summary>
        public decimal? kndj19
        {
            get { return _amount53; }
            set { _amount53 = value; }
        }
        /// <summary>
        /// In the fourth group, jwsddmmx2 to jwsddmmx14 map to _amount54 to _amount66, fifty-two
        /// above the name's number, so jwsddmmx10 reads _amount62.
        /// </summary>
        public decimal? jwsddmmx2
        {
            get { return _amount54; }
            set { _amount54 = value; }
        }
        public decimal? jwsddmmx3
        {
            get { return _amount55; }
            set { _amount55 = value; }
        }
        public decimal? jwsddmmx4
        {
            get { return _amount56; }
            set { _amount56 = value; }
        }
        public decimal? jwsddmmx5
        {
            get { return _amount57; }
            set { _amount57 = value; }
        }
        public decimal? jwsddmmx6
        {
            get { return _amount58; }
            set { _amount58 = value; }
        }
        public decimal? jwsddmmx7
        {
            get { return _amount59; }
            set { _amount59 = value; }
        }
        public decimal? jwsddmmx8
        {
            get { return _amount60; }
            set { _amount60 = value; }
        }
        public decimal? jwsddmmx9
        {
            get { return _amount61; }
            set { _amount61 = value; }
        }
        public decimal? jwsddmmx10
        {
            get { return _amount62; }
            set { _amount62 = value; }
        }
        public decimal? jwsddmmx11
        {
            get { return _amount63; }
            set { _amount63 = value; }
        }
        public decimal? jwsddmmx12
        {
            get { return _amount64; }
            set { _amount64 = value; }
        }
        public decimal? jwsddmmx13
        {
            get { return _amount65; }
            set { _amount65 = value; }
        }
        public decimal? jwsddmmx14
        {
            get { return _amount66; }
            set { _amount66 = value; }
        }
        /// <summary>
        /// Positions 15 to 18 of the fourth group use other names but keep the same offset of
        /// fifty-two: ady15 reads _amount67, a125j16 reads _amount68 and a25j17 reads _amount69.
        /// </summary>
        public decimal? ady15
        {
            get { return _amount67; }
            set { _amount67 = value; }
        }
        public decimal? a125j16
        {
            get { return _amount68; }
            set { _amount68 = value; }
        }
        public decimal? a25j17
        {
            get { return _amount69; }
            set { _amount69 = value; }
        }
        /// <summary>
        /// axj18 reads _amount70, and jwsddmmx19 after it keeps the same offset, so no field number
        /// is skipped or reused.
        /// </summary>
        public decimal? axj18
        {
            get { return _amount70; }
            set { _amount70 = value; }
        }
        /// <summary>
        /// jwsddmmx19 resumes the jwsddmmx names after the gap and reads _amount71, the last field,
        /// so an added amount needs both a new field and a new property.
        /// </summary>
        public decimal? jwsddmmx19
        {
            get { return _amount71; }
            set { _amount71 = value; }
        }
    }
}
