/*
 * Describes one cell type, or one placed cell, with colour, lifetime, grid position, id and rules.
 * Clone gives each placed cell its own state.
 */
using Automaty.MainModule.BaseComponents;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Automaty.Automaty_2D
{
    [Serializable]
    public class Object_2D : ObjectBase, ICloneable
    {
        /// <summary>
        /// The automaton uses X and Y as array indexes, so they must match the cell's position in
        /// the grid.
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }
        /// <summary>
        /// Counted down once per step by Processing; while it is above zero the cell is carried
        /// over without trying its rules.
        /// </summary>
        public int Lifetime { get; set; }
        /// <summary>
        /// Цвет объекта
        /// </summary>
        public Color Color { get; set; }
        public int ID { get; set; }

        public Object_2D(string name, Color color, int lifetime) : base(name)
        {
            this.Color = color;
            this.Lifetime = lifetime;
        }

        public Object_2D() : base()
        {

        }

        public void ChangeProperties(Color color, int lifetime)
        {
            this.Color = color;
            this.Lifetime = lifetime;
        }

        /// <summary>
        /// Requires Rules to exist, which the name constructor and Clone ensure.
        /// </summary>
        public void AddRule(RuleBase rule)
        {
            this.Rules.Add(rule);
        }

        /// <summary>
        /// Copies every field and clones each rule through Rule_2D.Clone, so every rule must be a
        /// Rule_2D or the foreach cast throws.
        /// </summary>
        public object Clone()
        {
            Object_2D clone = new Object_2D();
            clone.Name = this.Name;
            clone.Color = this.Color;
            clone.ID = this.ID;
            clone.Lifetime = this.Lifetime;
            clone.X = this.X;
            clone.Y = this.Y;

            clone.Rules = new List<RuleBase>();

            foreach (Rule_2D rule in this.Rules)
                clone.Rules.Add(rule.Clone() as Rule_2D);

            return clone;
        }
    }
}
