/*
 * Common base for rules, holding only a Priority value.
 */
using System;

namespace Automaty.MainModule.BaseComponents
{
    [Serializable]
    public abstract class RuleBase
    {
        public int Priority { get; set; }
    }
}
