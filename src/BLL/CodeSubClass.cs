/*
 * Forwards a code to DAL.CodeSubClass.Getparent and returns its string result unchanged.
 */
namespace BLL
{
    using DAL;
    using Entity;
    using System.Data.OleDb;
    using Utility;

    public class CodeSubClass
    {
        private readonly DAL.CodeSubClass dal = new DAL.CodeSubClass();

        public CodeSubClass()
        {
        }

        public string Getparent(string code)
        {
            return this.dal.Getparent(code);
        }
    }
}
