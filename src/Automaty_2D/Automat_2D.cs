/*
 * Runs one generation of a two-dimensional cellular automaton on a grid that wraps at its edges.
 * NextStep allocates an empty target array sized from the board's CurrentFieldCount, and
 * Processing fills it while reading only the current AutomatObjectsArray. The new array is swapped
 * in only after that, so every cell in a step sees its neighbours as they were in the previous
 * generation. For each cell, its lifetime is counted down; while it stays positive the cell is
 * carried over unchanged. Otherwise its rules are tried in list order, and the first mutation rule
 * whose neighbour count passes its comparator replaces the cell with a fresh clone of the named
 * object type.
 */
using Automaty.MainModule.BaseComponents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Automaty.Automaty_2D
{
    /// <summary>
    /// Keeps the neighbourhood choice and board geometry here, and uses the base members Name,
    /// Objects (the object types), AutomatObjectsArray (the current grid) and NewObjectsArray (the
    /// grid being built).
    /// </summary>
    [Serializable]
    public class Automat_2D : AutomatBase
    {        
        /// <summary>
        /// The four orthogonal neighbours are always counted; MOORE_NEIGHBORHOOD adds the four
        /// diagonal ones.
        /// </summary>
        public NEIGHBORHOOD_TYPE_AUTOMAT_2D NeighborhoodType { get; set; }
        public Object_2D DefaultObject { get; set; }
        public Object_2D ActivObject { get; set; }
        /// <summary>
        /// Its CurrentFieldCount gives the grid width and height, which are used both to size the
        /// arrays and to wrap neighbour indexes.
        /// </summary>
        public Board_2D Board { get; set; }

        public Automat_2D(string name, BoardBase board, List<ObjectBase> objects, ObjectBase[,] automatObjectsArray,
            NEIGHBORHOOD_TYPE_AUTOMAT_2D neighborhoodType, ObjectBase defaultObject)
            : base(name, objects, automatObjectsArray)
        {
            // The casts below throw InvalidCastException if the arguments are not Board_2D and
            // Object_2D; ActivObject stays null.
            this.NeighborhoodType = neighborhoodType;
            this.DefaultObject = (Object_2D)defaultObject;
            this.Board = (Board_2D)board;
        }

        /// <summary>
        /// Starts with an empty Board_2D whose sizes are all zero; Clone relies on this and then
        /// replaces the board.
        /// </summary>
        public Automat_2D() : base()
        {
            Board = new Board_2D();
        }

        /// <summary>
        /// Проверка на корректность данных
        /// </summary>
        /// <param name="automat"></param>
        /// <returns></returns>
        public static bool Validation(Automat_2D automat)
        {
            // Returns false on the first failed check; a valid automaton needs a non-blank name, a
            // board with a drawing size, at least one object type, and a grid with exactly
            // Width * Height cells, for example 400 cells on a 20 x 20 board.
            if (String.IsNullOrWhiteSpace(automat.Name))
                return false;
            if (automat.Board == null || automat.Board.BoardSize.IsEmpty)
                return false;
            if (automat.Objects == null || automat.Objects.Count < 1)
                return false;
            if (automat.AutomatObjectsArray == null
                || automat.AutomatObjectsArray.Length != automat.Board.CurrentFieldCount.Width * automat.Board.CurrentFieldCount.Height)
                return false;
            if (string.IsNullOrWhiteSpace(automat.Name))
                return false;
            return true;
        }

        /// <summary>
        /// Переход к следующему шагу эксперимента
        /// </summary>
        public void NextStep()
        {
            // With no object types the step does nothing and the grid is left as it is.
            if (Objects.Count > 0)
            {
                // A fresh array each step keeps this step's writes apart from the neighbour reads,
                // which all go to AutomatObjectsArray.
                NewObjectsArray = new ObjectBase[Board.CurrentFieldCount.Width, Board.CurrentFieldCount.Height];

                Processing();

                // The old grid is dropped here; cells that were carried over are the same
                // instances in both arrays.
                AutomatObjectsArray = NewObjectsArray;
            }
        }

        /// <summary>
        /// Получение словаря с типами соседства и их именами
        /// </summary>
        /// <returns></returns>
        public static Dictionary<NEIGHBORHOOD_TYPE_AUTOMAT_2D, String> GetNeighborhoodsDictionary()
        {
            // A new dictionary is built on each call, so callers may change it freely; the values
            // are display names.
            var neighborhoods = new Dictionary<NEIGHBORHOOD_TYPE_AUTOMAT_2D, string>();

            neighborhoods.Add(NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD, "Moore neighborhood");
            neighborhoods.Add(NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD, "Von Neumann neighborhood");

            return neighborhoods;
        }
               
        /// <summary>
        /// Обработка 1 шага автомата
        /// </summary>
        public void Processing()
        {
            bool appliedRule = false;

            // foreach over a two-dimensional array visits every element; each cell's own X and Y
            // are then used as indexes, so they must equal the cell's position in the array.
            foreach (Object_2D currentObject in this.AutomatObjectsArray)
            {
                appliedRule = false;

                // The decrement changes the cell instance itself, so it persists while the cell is
                // carried over. Example: a cell with lifetime 3 goes 3 to 2 (kept), then 2 to 1
                // (kept), then 1 to 0, and only then are its rules tried. A lifetime of 0 or 1
                // means rules are tried every step.
                currentObject.Lifetime--;

                if (currentObject.Lifetime > 0)
                {
                    this.NewObjectsArray[currentObject.X, currentObject.Y]
                            = this.AutomatObjectsArray[currentObject.X, currentObject.Y];
                    continue;
                }

                // Rules are tried in list order and each one is cast to Rule_2D; Priority is not
                // consulted here.
                foreach (Rule_2D rule in currentObject.Rules)
                {
                    // Only MUTATION actions are handled; any other action leaves appliedRule
                    // false, and the loop moves to the next rule.
                    if (rule.Action == RULE_AUTOMAT_2D_ACTION.MUTATION)
                    {
                        appliedRule = ProcessingMutation(currentObject.X, currentObject.Y,
                            rule);
                    }

                    // The first rule that fires decides the cell, and later rules are not
                    // evaluated.
                    if (appliedRule)
                        break;
                }

                // No rule fired, so the old cell instance is kept, with its lifetime now at or
                // below zero; its rules will be tried again next step.
                if (!appliedRule)
                {
                    this.NewObjectsArray[currentObject.X, currentObject.Y]
                    = this.AutomatObjectsArray[currentObject.X, currentObject.Y];
                }
            }
        }

        /// <summary>
        /// Получение количества объектов соседства
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        private int GetComparationObjectCount(Object_2D obj, Rule_2D r)
        {
            // Counts the cells whose Name equals r.ComparationObject. For each distance from 1 to
            // r.Radius it checks the four cells straight left, right, up and down, and for Moore
            // also the four cells diagonally at the same distance on both axes. The centre cell is
            // never counted, and a Radius below 1 gives 0. Example: a Moore radius of 2 checks 16
            // cells. Indexes wrap by adding or subtracting the width or height once, which stays
            // in range while Radius is no larger than the grid's width and height.
            int comparationCount = 0;
            int x = 0, y = 0;

            for (int closeness = 1; closeness <= r.Radius; closeness++)
            {
                #region VonNeumann
                //LEFT
                if (obj.X - closeness < 0)
                    x = this.Board.CurrentFieldCount.Width + (obj.X - closeness);
                else
                    x = obj.X - closeness;
                // Wrapping example on a width of 10: X = 0 at distance 1 gives 10 + (0 - 1) = 9,
                // so the left neighbour is the last column.
                if (this.AutomatObjectsArray[x, obj.Y].Name.Equals(r.ComparationObject))
                    comparationCount++;
                //RIGHT
                if (obj.X + closeness >= this.Board.CurrentFieldCount.Width)
                    x = (obj.X + closeness) - this.Board.CurrentFieldCount.Width;
                else
                    x = obj.X + closeness;
                // Wrapping example: X = 9 on a width of 10 gives 10 - 10 = 0, so the right
                // neighbour is the first column.
                if (this.AutomatObjectsArray[x, obj.Y].Name.Equals(r.ComparationObject))
                    comparationCount++;
                //TOP
                if (obj.Y - closeness < 0)
                    y = this.Board.CurrentFieldCount.Height + (obj.Y - closeness);
                else
                    y = obj.Y - closeness;
                if (this.AutomatObjectsArray[obj.X, y].Name.Equals(r.ComparationObject))
                    comparationCount++;
                //BOTTOM
                if (obj.Y + closeness >= this.Board.CurrentFieldCount.Height)
                    y = (obj.Y + closeness) - this.Board.CurrentFieldCount.Height;
                else
                    y = obj.Y + closeness;
                if (this.AutomatObjectsArray[obj.X, y].Name.Equals(r.ComparationObject))
                    comparationCount++;
                #endregion

                #region Moore
                // Each diagonal below recomputes both coordinates, because x and y still hold
                // values from the orthogonal checks above.
                if (NeighborhoodType.Equals(NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD))
                {
                    //TOP-LEFT
                    if (obj.Y - closeness < 0)
                        y = (this.Board.CurrentFieldCount.Height + (obj.Y - closeness));
                    else
                        y = obj.Y - closeness;
                    if (obj.X - closeness < 0)
                        x = (this.Board.CurrentFieldCount.Width + (obj.X - closeness));
                    else
                        x = obj.X - closeness;
                    if (this.AutomatObjectsArray[x, y].Name.Equals(r.ComparationObject))
                        comparationCount++;
                    //TOP-RIGHT
                    if (obj.Y - closeness < 0)
                        y = (this.Board.CurrentFieldCount.Height + (obj.Y - closeness));
                    else
                        y = obj.Y - closeness;
                    if (obj.X + closeness >= this.Board.CurrentFieldCount.Width)
                        x = ((obj.X + closeness) - this.Board.CurrentFieldCount.Width);
                    else
                        x = obj.X + closeness;
                    if (this.AutomatObjectsArray[x, y].Name.Equals(r.ComparationObject))
                        comparationCount++;
                    //BOTTOM-LEFT
                    if (obj.Y + closeness >= this.Board.CurrentFieldCount.Height)
                        y = (obj.Y + closeness) - (this.Board.CurrentFieldCount.Height);
                    else
                        y = obj.Y + closeness;
                    if (obj.X - closeness < 0)
                        x = (this.Board.CurrentFieldCount.Width + (obj.X - closeness));
                    else
                        x = obj.X - closeness;
                    if (this.AutomatObjectsArray[x, y].Name.Equals(r.ComparationObject))
                        comparationCount++;
                    //BOTTOM-RIGHT
                    if (obj.Y + closeness >= this.Board.CurrentFieldCount.Height)
                        y = (obj.Y + closeness - this.Board.CurrentFieldCount.Height);
                    else
                        y = obj.Y + closeness;
                    if (obj.X + closeness >= this.Board.CurrentFieldCount.Width)
                        x = (obj.X + closeness) - this.Board.CurrentFieldCount.Width;
                    else
                        x = obj.X + closeness;
                    if (this.AutomatObjectsArray[x, y].Name.Equals(r.ComparationObject))
                        comparationCount++;
                }
                #endregion
            }

            return comparationCount;
        }

        /// <summary>
        /// Обработка мутаций клетки автомата
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        private bool ProcessingMutation(int x, int y, Rule_2D r)
        {
            // The count is taken from the previous generation's grid, because only NewObjectsArray
            // is written during the step.
            int comparationObjectCount = GetComparationObjectCount((Object_2D)this.AutomatObjectsArray[x, y], r);

            // Example: 3 matching neighbours with CompareValue 3 and comparator EQUAL passes, and
            // the cell mutates.
            if (Compare(comparationObjectCount, r.CompareValue, r.Comparator))
            {
                // The target type is found by name among the object types, and the first match is
                // used.
                var mutationObject = (Object_2D)Objects.FirstOrDefault(obj => obj.Name.Equals(r.MutationObject));

                // Cloning gives the new cell its own lifetime and rule copies and leaves the
                // template untouched; the new cell starts with the template's full lifetime.
                var newObject = (Object_2D)mutationObject.Clone();

                newObject.X = x;
                newObject.Y = y;

                // The clone takes the old cell's place only in the new grid, so neighbours
                // processed later in this step still read the old cell.
                this.NewObjectsArray[x, y] = newObject;

                return true;
            }
            else
                this.NewObjectsArray[x, y] = this.AutomatObjectsArray[x, y];

            return false;                 
        }

        /// <summary>
        /// Сравнение двух чисел с помощью компаратора
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="comparator"></param>
        /// <returns></returns>
        private bool Compare(int v1, int v2, RULE_AUTOMAT_2D_COMPARATOR comparator)
        {
            // Returns true when v1 relates to v2 as the comparator says. Example: v1 = 2, v2 = 3
            // with SMALLER gives true. A comparator value not listed below leaves the result
            // false.
            bool result = false;

            switch (comparator)
            {
                case RULE_AUTOMAT_2D_COMPARATOR.BIGGER:
                    if (v1 > v2)
                        result = true;
                    break;
                case RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL:
                    if (v1 >= v2)
                        result = true;
                    break;
                case RULE_AUTOMAT_2D_COMPARATOR.EQUAL:
                    if (v1 == v2)
                        result = true;
                    break;
                case RULE_AUTOMAT_2D_COMPARATOR.SMALLER:
                    if (v1 < v2)
                        result = true;
                    break;
                case RULE_AUTOMAT_2D_COMPARATOR.SMALLER_OR_EQUAL:
                    if (v1 <= v2)
                        result = true;
                    break;
                case RULE_AUTOMAT_2D_COMPARATOR.UNEQUAL:
                    if (v1 != v2)
                        result = true;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Makes a deep copy of the board, the default and active objects, every object type, and
        /// every grid cell, each through its own Clone. The grid is sized from this board, so every
        /// cell within CurrentFieldCount must be a non-null Object_2D.
        /// </summary>
        public object Clone()
        {
            Automat_2D clone = new Automat_2D();
            clone.Name = this.Name;
            clone.NeighborhoodType = this.NeighborhoodType;
            if (this.DefaultObject != null)
                clone.DefaultObject = this.DefaultObject.Clone() as Object_2D;
            if (this.ActivObject != null)
                clone.ActivObject = this.ActivObject.Clone() as Object_2D;
            clone.Board = this.Board.Clone() as Board_2D;

            clone.Objects = new List<ObjectBase>();
            foreach (Object_2D obj in this.Objects)
                clone.Objects.Add(obj.Clone() as Object_2D);

            clone.AutomatObjectsArray = new ObjectBase[this.Board.CurrentFieldCount.Width,
                this.Board.CurrentFieldCount.Height];

            for (int i = 0; i < this.Board.CurrentFieldCount.Width; i++)
            {
                for (int j = 0; j < this.Board.CurrentFieldCount.Height; j++)
                {
                    var cell = (Object_2D)this.AutomatObjectsArray[i, j];
                    clone.AutomatObjectsArray[i, j] = cell.Clone() as Object_2D;
                }
            }

            return clone;
        }
    }
}
