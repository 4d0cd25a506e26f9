/*
 * Marks any code element with a boolean test-script flag, fixed at construction and readable
 * through IsTestScript.
 */
using System;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class TestScriptAttribute : System.Attribute
    {
        private readonly bool _isTestScript;

        public TestScriptAttribute(bool isTestScript)
        {
            _isTestScript = isTestScript;
        }

        public bool IsTestScript
        {
            get { return _isTestScript; }
        }
    }
}
