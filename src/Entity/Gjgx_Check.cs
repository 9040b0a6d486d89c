/*
 * Serializable record of eight values, with properties mapped onto private fields of other names,
 * for example ReportName onto _sbb. Only JiSuanOrder is nullable; it starts at 0, so an object
 * never given an order reads 0 rather than null, though a caller may still set null explicitly.
 */
using System;
namespace Entity {

    //Gjgx_Check
    [Serializable]
    public class Gjgx_Check
    {    
        public Gjgx_Check() { }

        #region Model
        private int _id;
        private string _sbb;
        private string _gongshi;
        private string _jsziduan;
        private string _jshanghao;
        /// <summary>
        /// LeiXing is a short, so it holds only -32768 to 32767, and like Id it reads 0 until set.
        /// </summary>
        private short _leixing;
        private string _jisuanjieguo;
        private int? _jisuanorder = 0;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string ReportName
        {
            set { _sbb = value; }
            get { return _sbb; }
        }
        public string GongShi
        {
            set { _gongshi = value; }
            get { return _gongshi; }
        }
        public string JsZiduan
        {
            set { _jsziduan = value; }
            get { return _jsziduan; }
        }
        public string JsHanghao
        {
            set { _jshanghao = value; }
            get { return _jshanghao; }
        }
        public short LeiXing
        {
            set { _leixing = value; }
            get { return _leixing; }
        }
        public int? JiSuanOrder
        {
            set { _jisuanorder = value; }
            get { return _jisuanorder; }
        }
        public string JiSuanJieGuo
        {
            set { _jisuanjieguo = value; }
            get { return _jisuanjieguo; }
        }
        #endregion Model
    }
}
