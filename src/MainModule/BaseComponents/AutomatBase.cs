/*
 * Serializable base of the automata: a Name, the object types, the current grid and the grid that
 * a step builds.
 */
using System;
using System.Collections.Generic;

namespace Automaty.MainModule.BaseComponents
{
    [Serializable]
    public abstract class AutomatBase
    {
        public string Name { get; set; }
        public List<ObjectBase> Objects { get; set; }
        public ObjectBase[,] AutomatObjectsArray { get; set; }
        public ObjectBase[,] NewObjectsArray { get; set; }

        public AutomatBase(string name, List<ObjectBase> objects, ObjectBase[,] automatObjectsArray)
        {
            this.Name = name;
            this.Objects = objects;
            this.AutomatObjectsArray = automatObjectsArray;
        }

        /// <summary>
        /// Starts with an empty list of object types.
        /// </summary>
        public AutomatBase()
        {
            this.Objects = new List<ObjectBase>();
        }
    }
}
