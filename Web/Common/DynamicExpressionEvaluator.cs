/*
 * Turns a grid's per-row condition strings into compiled DynamicExpresso lambdas keyed by name.
 * Each expression is parsed against one parameter named Obj of the row type, so callers invoke it
 * with the row object. Button lookups use keys such as "EditShowIf", and the row-fade lookup uses
 * "FadeRow".
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;
using DynamicExpresso;

namespace BRARENEX.Web.Common
{
    /// <summary>
    /// Compiles the row expressions of a grid (written on the row as "Obj") once per request:
    /// for each button Name + "ShowIf", Name + "DisableIf" and, with EvalDisplayText, Name + "DisplayText";
    /// and "FadeRow" from GridModel.DisableRow.
    /// </summary>
    public static class DynamicExpressionEvaluator
    {
        public static Dictionary<string, Lambda> GetDynamicMethods(Type rowType, GridModel model)
        {
            var methods = new Dictionary<string, Lambda>();
            // No buttons yields an empty dictionary, never null.
            if (model.Buttons == null)
            {
                return methods;
            }
            foreach (var button in model.Buttons)
            {
                if (string.IsNullOrEmpty(button.Name))
                {
                    continue;
                }
                Add(methods, button.Name + "ShowIf", button.ShowIf, rowType);
                Add(methods, button.Name + "DisableIf", button.DisableIf, rowType);
                if (button.EvalDisplayText)
                {
                    Add(methods, button.Name + "DisplayText", button.DisplayText, rowType);
                }
            }
            return methods;
        }

        public static Dictionary<string, Lambda> GetDisableRowMethods(Type rowType, GridModel model)
        {
            // Unlike GetDynamicMethods, this returns null when there is no DisableRow expression,
            // so callers must check for null before looking up "FadeRow".
            if (string.IsNullOrEmpty(model.DisableRow))
            {
                return null;
            }
            var methods = new Dictionary<string, Lambda>();
            Add(methods, "FadeRow", model.DisableRow, rowType);
            return methods;
        }

        private static void Add(Dictionary<string, Lambda> methods, string key, string expression, Type rowType)
        {
            // Empty expressions add no key, so lookups must tolerate a missing entry. When two
            // buttons share a name, the first button's expression is kept and later ones are
            // ignored.
            if (!string.IsNullOrEmpty(expression) && !methods.ContainsKey(key))
            {
                methods[key] = new Interpreter().Parse(expression, new Parameter("Obj", rowType));
            }
        }
    }
}
