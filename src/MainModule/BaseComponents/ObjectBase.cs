/*
 * Base for cell types and cells: a Name used for all matching and lookups, plus the list of rules
 * attached to that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Automaty.MainModule.BaseComponents
{
    [Serializable]
    public abstract class ObjectBase
    {
        public string Name { get; set; }

        /// <summary>
        /// Only the name constructor creates this list; after the parameterless constructor it is
        /// null until a subclass assigns it.
        /// </summary>
        public List<RuleBase> Rules { get; protected set; }

        public ObjectBase(string name)
        {
            Rules = new List<RuleBase>();
            Name = name;
        }

        public ObjectBase()
        {

        }

        /// <summary>
        /// Получение объекта по его имени из списка объектов
        /// </summary>
        /// <param name="objectsList"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static ObjectBase GetObject_2D_ByName(List<ObjectBase> objectsList, string name)
        {
            // Matches with ordinal string equality; First throws InvalidOperationException when no
            // object has that name.
            return objectsList.Where(obj => obj.Name == name).First();
        }
    }
}
