/*
 * Carries one code entry as a serializable data object whose properties each read and write a
 * private field with no checks. Every field except the nullable Id is a string, so Level, Parent
 * and OrderCode hold text rather than numbers, and unassigned strings read as null.
 */
using System;

namespace Entity
{
    [Serializable]
    public class CodeSubClass
    {
        #region Model
        /// <summary>
        /// Nullable so an entry can be built before it has an id; the setter accepts null at any
        /// time.
        /// </summary>
        private int? _id;
        private string _ordercode;
        private string _code;
        private string _name;
        private string _exports;
        private string _level;
        private string _parent;
        private string _scope;

        public int? Id
        {
            set { _id = value; }
            get { return _id; }
        }

        public string OrderCode
        {
            set { _ordercode = value; }
            get { return _ordercode; }
        }

        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public string exports
        {
            set { _exports = value; }
            get { return _exports; }
        }

        public string Level
        {
            set { _level = value; }
            get { return _level; }
        }

        public string Parent
        {
            set { _parent = value; }
            get { return _parent; }
        }

        public string Scope
        {
            set { _scope = value; }
            get { return _scope; }
        }
        #endregion Model

    }
}
