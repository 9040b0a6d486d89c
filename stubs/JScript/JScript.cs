// Stands in for Microsoft.JScript / Microsoft.JScript.Vsa (the .NET Framework's JScript engine, which Mono does
// not have). The code calls Eval.JScriptEvaluate(text, engine) after VsaEngine.InitVsaEngine to work out formula
// strings (DataConvert.Eval, SecondReliefDetailService.Eval, BusinessLogic TaxItem.Eval); the text is run as
// JavaScript by Jint and its value handed back (numbers as double, as JScript gives them).
using System;

namespace Microsoft.JScript
{
    public sealed class Eval
    {
        public static object JScriptEvaluate(object source, Vsa.VsaEngine engine)
        {
            return engine.Script.Evaluate(Convert.ToString(source)).ToObject();
        }
    }
}

namespace Microsoft.JScript.Vsa
{
    public interface IJSVsaSite
    {
    }

    public class BaseVsaSite : IJSVsaSite
    {
    }

    public class VsaEngine
    {
        internal Jint.Engine Script;

        public void InitVsaEngine(string rootMoniker, IJSVsaSite site)
        {
            Script = new Jint.Engine();
        }
    }
}
