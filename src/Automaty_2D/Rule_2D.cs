/*
 * Defines the comparison operators, environment properties and actions that a 2D rule can use,
 * plus Rule_2D, which holds one rule's settings. Rule_2D also carries shared message strings and
 * maps each comparator to its operator symbol for display. Its values are set once in the
 * constructor and copied with Clone.
 */
using System;
using System.Collections.Generic;
using Automaty.MainModule.BaseComponents;

namespace Automaty.Automaty_2D
{
    /// <summary>
    /// Enumeration oparators to compare values
    /// </summary>
    public    enum RULE_AUTOMAT_2D_COMPARATOR
    {
        /// <summary>
        /// The zero member, so a default comparator value is BIGGER_OR_EQUAL.
        /// </summary>
        BIGGER_OR_EQUAL = 0,
        BIGGER,
        SMALLER,
        SMALLER_OR_EQUAL,
        EQUAL,
        UNEQUAL,
    };
  
    /// <summary>
    /// Enumeration enviroment properties
    /// </summary>
    public    enum RULE_AUTOMAT_2D_PROPERTY
    {
        /// <summary>
        /// LIFETIME is 0 and NEIGHBOR is 1.
        /// </summary>
        LIFETIME = 0,
        NEIGHBOR,
    };
   
    /// <summary>
    /// Enumeration actions
    /// </summary>
    public    enum RULE_AUTOMAT_2D_ACTION
    {
        /// <summary>
        /// The only action, with the value 0.
        /// </summary>
        MUTATION,
    };

    /// <summary>
    /// Lets BinaryFormatter serialize instances of this class together with its fields.
    /// </summary>
    [Serializable]
    public class Rule_2D : RuleBase, ICloneable
    {
        #region error messages_strings
        /// <summary>
        /// Error, dialog and status texts kept as static readonly strings, so every rule shares one
        /// copy and callers read them through the class name.
        /// </summary>
        public static readonly string ERROR_NON_UNIQUE_OBJECT_NAME = "Object name must be unique";
        public static readonly string ERROR_NON_UNIQUE_OBJECT_COLOR = "Object color must be unique";
        public static readonly string ERROR_MISSING_MANDATORY_PARAMETER = "Missing mandatory parameter: ";
        public static readonly string ERROR_AUTOMATON_DOES_NOT_HAVE_A_DEFAULT_OBJECT = "Automaton does not have a default object";
        public static readonly string ERROR_NON_UNIQUE_AUTOMATON_NAME = "Automaton name must be unique";     
        public static readonly string ERROR_OBJECTS_NOT_DECLARED = " Objects not declared";
        public static readonly string DIALOG_OVERWRITE_OBJECT_QUESTION = "Do you want to overwrite object?";
        public static readonly string DIALOG_OVERWRITE_OBJECT_HEADER = "Overwrite object";
        public static readonly string DIALOG_DELETE_OBJECT_QUESTION = "Do you want to delete object?";
        public static readonly string DIALOG_DELETE_OBJECT_HEADER = "Delete object";
        public static readonly string MESSAGE_OBJECT_HAS_BEEN_OVERWRITTEN = "Object has been overwritten";
        public static readonly string MESSAGE_OBJECT_HAS_BEEN_CREATED = "Object has been created";
        public static readonly string DIALOG_OVERWRITE_AUTOMATON_QUESTION = "Do you want to overwrite automaton?";
        public static readonly string DIALOG_OVERWRITE_AUTOMATON_HEADER = "Overwrite automaton";
        public static readonly string MESSAGE_AUTOMATON_HAS_BEEN_OVERWRITTEN = "Automaton has been overwritten";
        public static readonly string MESSAGE_AUTOMATON_HAS_BEEN_CREATED = "Automaton has been created";
        public static readonly string DIALOG_DELETE_RULE_QUESTION = "Do you want to delete rule?";
        public static readonly string DIALOG_DELETE_RULE_HEADER = "Delete rule";
        public static readonly string DIALOG_DELETE_AUTOMAT_QUESTION = "Do you want to delete automat?";
        public static readonly string DIALOG_DELETE_AUTOMAT_HEADER = "Delete automat";
              
        #endregion
        /// <summary>
        /// All settings have protected setters, so outside code can only fix them through the
        /// constructor.
        /// </summary>
        public RULE_AUTOMAT_2D_COMPARATOR Comparator { get; protected set; }
        public RULE_AUTOMAT_2D_ACTION Action { get; protected set; }
        public string MutationObject { get; protected set; }
        public string ComparationObject { get; protected set; }
        public int ResultValue { get; protected set; }
        public int CompareValue { get; protected set; }
        public int Radius { get; protected set; }

        /// <summary>
        /// Stores all seven arguments exactly as given, with no range or null checks.
        /// </summary>
        public Rule_2D(RULE_AUTOMAT_2D_COMPARATOR comparator, RULE_AUTOMAT_2D_ACTION action, int compareValue, string mutationObject, string comparationObject, int resultValue, int radius)
        {
            Comparator = comparator;
            Action = action;
            CompareValue = compareValue;
            MutationObject = mutationObject;
            ComparationObject = comparationObject;
            ResultValue = resultValue;
            Radius = radius;
        }

        /// <summary>
        /// Builds a new dictionary on each call, so callers may change it freely; every one of the
        /// six comparators maps to its operator text, for example SMALLER to "&lt;".
        /// </summary>
        public static Dictionary<RULE_AUTOMAT_2D_COMPARATOR, string> GetComparatorsDictionary() 
        {
            return new Dictionary<RULE_AUTOMAT_2D_COMPARATOR, string>()
                {
                    {RULE_AUTOMAT_2D_COMPARATOR.BIGGER, ">"},
                    {RULE_AUTOMAT_2D_COMPARATOR.SMALLER, "<"},
                    {RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL, ">="},
                    {RULE_AUTOMAT_2D_COMPARATOR.SMALLER_OR_EQUAL, "<="},
                    {RULE_AUTOMAT_2D_COMPARATOR.EQUAL, "=="},
                    {RULE_AUTOMAT_2D_COMPARATOR.UNEQUAL, "!="}
                };
        }

        /// <summary>
        /// Validate properties in rule according to types
        /// </summary>
        /// <returns>True if all are valid</returns>
        public static bool Validate()
        {
            // Always returns true, whatever the rule holds.
            return true;
        }

        /// <summary>
        /// Makes a shallow copy; every property declared here is an enum, an int or an immutable
        /// string, so the copy's own values never change with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
