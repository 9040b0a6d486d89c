/*
 * Holds one text-heavy record made of an integer id, five string properties and a public Text
 * field. Unlike the entities beside it, it has no [Serializable] attribute.
 */
namespace Entity {
    //Rjjcdlqyyhmxb_2

    public class Rjjcdlqyyhmxb_2 {


        private int id;

        private string bz;

        private string xm;

        private string xmlx;

        /// <summary>
        /// xvalues is a string, so numeric content stays as text and a caller must parse it, for
        /// example with decimal.TryParse, before doing arithmetic.
        /// </summary>
        private string xvalues;

        private string xsflag;

        /// <summary>
        /// Text is a public field rather than a property, so property-based data binding and
        /// reflection over properties do not list it.
        /// </summary>
        public string Text;
        
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                this.id = value;
            }
        }


        public string Bz
        {
            get
            {
                return bz;
            }
            set
            {
                this.bz = value;
            }
        }


        public string Xm
        {
            get
            {
                return xm;
            }
            set
            {
                this.xm = value;
            }
        }


        public string Xmlx
        {
            get
            {
                return xmlx;
            }
            set
            {
                this.xmlx = value;
            }
        }


        public string Xvalues
        {
            get
            {
                return xvalues;
            }
            set
            {
                this.xvalues = value;
            }
        }


        public string Xsflag
        {
            get
            {
                return xsflag;
            }
            set
            {
                this.xsflag = value;
            }
        }
    }
}
