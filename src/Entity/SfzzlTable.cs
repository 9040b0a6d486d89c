using System;

namespace Entity
{
    /// <summary>
    /// SfzzlTable:实体类
    /// </summary>
    [Serializable]
    public class SfzzlTable
    {
        /// <summary>
        /// Marked serializable, so renaming these fields changes the stored form.
        /// </summary>
        public SfzzlTable()
        { }
        #region Model
        private int _id;
        private string _sfzdm;
        private string _sfzmc;
        /// <summary>
        /// Yybz and Yxbz are free strings with no default. Any check on their content has
        /// to happen in the caller.
        /// </summary>
        private string _yybz;
        private string _yxbz;
        /// <summary>
        /// The parent code is a plain string. Nothing here checks that a row with that SfzDm
        /// exists, and null is allowed.
        /// </summary>
        private string _sfzpid;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string SfzDm
        {
            set { _sfzdm = value; }
            get { return _sfzdm; }
        }
        public string SfzPid
        {
            set { _sfzpid = value; }
            get { return _sfzpid; }
        }

        public string SfzMc
        {
            set { _sfzmc = value; }
            get { return _sfzmc; }
        }
        public string Yybz
        {
            set { _yybz = value; }
            get { return _yybz; }
        }
        public string Yxbz
        {
            set { _yxbz = value; }
            get { return _yxbz; }
        }

        #endregion Model

    }
}
