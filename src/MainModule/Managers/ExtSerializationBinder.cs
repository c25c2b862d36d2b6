using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Automaty.MainModule.Managers
{
    /// <summary>
    /// Resolves the type names of a saved automaton to the types of the running program.
    /// </summary>
    public class ExtSerializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            return Assembly.GetExecutingAssembly().GetType(typeName) ?? Type.GetType(typeName + ", " + assemblyName);
        }
    }
}
