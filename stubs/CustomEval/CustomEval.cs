// Stands in for CustomEval.dll: `using CustomEval;` in several DAL files, and CustomEval.eval(formula) called from
// DAL.TaxItem / DAL.TaxItemhd to work out a formula string whose line codes were replaced by numbers. The text is
// run as JavaScript by Jint, like the JScript stand-in (stubs/JScript), and its value handed back.
using System;

namespace CustomEval
{
    internal static class NamespaceOfCustomEvalDll
    {
    }
}

namespace DAL
{
    public class CustomEval
    {
        public static object eval(string expression)
        {
            return new Jint.Engine().Evaluate(expression).ToObject();
        }
    }
}
