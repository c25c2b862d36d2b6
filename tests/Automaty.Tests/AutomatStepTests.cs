/*
 * Tests Automat_2D.NextStep and Automat_2D.Validation on small square grids. Automat builds a grid
 * filled with clones of "dead", and Set places a clone of a named type. Becomes makes a rule that
 * counts "alive" neighbours and mutates the cell, and At reads a cell's type name. The facts cover
 * spreading, the two neighbourhoods, each comparator, wrapping at the edges, lifetimes, rule order
 * and validation.
 */
using System.Collections.Generic;
using System.Drawing;
using Automaty.Automaty_2D;
using Automaty.MainModule.BaseComponents;
using Xunit;

namespace Automaty.Tests
{
    public class AutomatStepTests
    {
        /// <summary>
        /// An automaton of size x size cells of the type "dead", which becomes "alive" by the
        /// given rule; "alive" has no rules.
        /// </summary>
        internal static Automat_2D Automat(int size, NEIGHBORHOOD_TYPE_AUTOMAT_2D neighborhood, params Rule_2D[] rules)
        {
            var dead = new Object_2D("dead", Color.White, 1);
            foreach (var rule in rules)
                dead.AddRule(rule);
            var alive = new Object_2D("alive", Color.Black, 1);
            var board = new Board_2D();
            board.ChangeCurrentFieldCount(new Size(size, size));
            var cells = new ObjectBase[size, size];
            var automat = new Automat_2D("test", board, new List<ObjectBase> { dead, alive }, cells, neighborhood, dead);
            for (int x = 0; x < size; x++)
                for (int y = 0; y < size; y++)
                    Set(automat, x, y, "dead");
            return automat;
        }

        internal static void Set(Automat_2D automat, int x, int y, string name)
        {
            // Each cell is a separate Clone of the type found by name in Objects, with X and Y set
            // to its place in the grid.
            var cell = (Object_2D)((Object_2D)ObjectBase.GetObject_2D_ByName(automat.Objects, name)).Clone();
            cell.X = x;
            cell.Y = y;
            automat.AutomatObjectsArray[x, y] = cell;
        }

        internal static Rule_2D Becomes(string mutation, RULE_AUTOMAT_2D_COMPARATOR comparator, int value, int radius = 1)
        {
            // Every rule built here counts the "alive" cells around the cell within the given
            // radius.
            return new Rule_2D(comparator, RULE_AUTOMAT_2D_ACTION.MUTATION, value, mutation, "alive", 1, radius);
        }

        internal static string At(Automat_2D automat, int x, int y)
        {
            return automat.AutomatObjectsArray[x, y].Name;
        }

        [Fact]
        public void NextStep_SpreadsToTheNeighboursOfTheLivingCell()
        {
            var automat = Automat(5, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD,
                Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL, 1));
            Set(automat, 2, 2, "alive");

            // After one step only the four orthogonal neighbours of (2, 2) have turned. (1, 1)
            // stays dead although (2, 1) turns in the same step, so a step reads the grid as it
            // was before the step began.
            automat.NextStep();
            Assert.Equal("alive", At(automat, 2, 1));
            Assert.Equal("dead", At(automat, 1, 1));
            Assert.Equal("dead", At(automat, 2, 0));

            // In the second step (1, 1) sees the living (2, 1) and (1, 2), and (2, 0) sees (2, 1).
            // (0, 0) still has no living neighbour, even across the wrapped edges.
            automat.NextStep();
            Assert.Equal("alive", At(automat, 1, 1));
            Assert.Equal("alive", At(automat, 2, 0));
            Assert.Equal("dead", At(automat, 0, 0));
        }

        [Fact]
        public void Moore_CountsTheDiagonalsAndVonNeumannDoesNot()
        {
            foreach (var neighborhood in new[] { NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD })
            {
                var automat = Automat(5, neighborhood, Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL, 1));
                Set(automat, 2, 2, "alive");
                automat.NextStep();
                // The diagonals (1, 1) and (3, 3) count only in the Moore neighbourhood; the
                // orthogonal (3, 2) turns in both.
                string expected = neighborhood == NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD ? "alive" : "dead";
                Assert.Equal(expected, At(automat, 1, 1));
                Assert.Equal(expected, At(automat, 3, 3));
                Assert.Equal("alive", At(automat, 3, 2));
            }
        }

        [Theory]
        [InlineData(RULE_AUTOMAT_2D_COMPARATOR.BIGGER, false)]
        [InlineData(RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL, true)]
        [InlineData(RULE_AUTOMAT_2D_COMPARATOR.EQUAL, true)]
        [InlineData(RULE_AUTOMAT_2D_COMPARATOR.SMALLER, false)]
        [InlineData(RULE_AUTOMAT_2D_COMPARATOR.SMALLER_OR_EQUAL, true)]
        [InlineData(RULE_AUTOMAT_2D_COMPARATOR.UNEQUAL, false)]
        public void Comparator_ComparesTheNeighbourCountWithTheValue(RULE_AUTOMAT_2D_COMPARATOR comparator, bool mutates)
        {
            // (2, 2) has exactly two living neighbours, (1, 2) and (3, 2), against a value of 2.
            // It turns for >=, == and <=, but not for >, < or !=.
            var automat = Automat(5, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD, Becomes("alive", comparator, 2));
            Set(automat, 1, 2, "alive");
            Set(automat, 3, 2, "alive");

            automat.NextStep();

            Assert.Equal(mutates ? "alive" : "dead", At(automat, 2, 2));
        }

        [Fact]
        public void Neighbours_WrapAtTheEdgesWithinTheRadius()
        {
            // Radius 2 makes the Moore neighbourhood a 5 x 5 square, and on a side of 6 cells the
            // wrapped distance from 0 to 5 is 1.
            var automat = Automat(6, NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD,
                Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.EQUAL, 3, 2));
            Set(automat, 5, 0, "alive");
            Set(automat, 0, 4, "alive");
            Set(automat, 4, 4, "alive");

            automat.NextStep();

            // (0, 0) sees (5, 0) at distance 1 left, (0, 4) at distance 2 up and (4, 4) two up-left.
            Assert.Equal("alive", At(automat, 0, 0));
            // (0, 2) sees (0, 4) two down and (4, 4) two down-left: two, not three.
            Assert.Equal("dead", At(automat, 0, 2));
        }

        [Fact]
        public void Lifetime_KeepsTheCellUntilItRunsOut()
        {
            var automat = Automat(3, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD,
                Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL, 0));
            ((Object_2D)automat.AutomatObjectsArray[1, 1]).Lifetime = 3;

            // A count of at least 0 always holds, so only Lifetime decides when a cell turns.
            // After two steps, (0, 0) with lifetime 1 has turned while (1, 1) with lifetime 3 is
            // still dead; (1, 1) turns in the third step.
            automat.NextStep();
            automat.NextStep();
            Assert.Equal("dead", At(automat, 1, 1));
            Assert.Equal("alive", At(automat, 0, 0));

            automat.NextStep();
            Assert.Equal("alive", At(automat, 1, 1));
        }

        [Fact]
        public void Rules_AreTriedInListOrder()
        {
            // With no living cells the count is 0. The first rule (> 0) fails and the second (==
            // 0) matches and wins; the third also matches but is never reached.
            var automat = Automat(3, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD,
                Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.BIGGER, 0),
                Becomes("other", RULE_AUTOMAT_2D_COMPARATOR.EQUAL, 0),
                Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.EQUAL, 0));
            // Added so that "other", the second rule's mutation, is one of the automaton's object
            // types.
            automat.Objects.Add(new Object_2D("other", Color.Red, 1));

            automat.NextStep();

            Assert.Equal("other", At(automat, 1, 1));
        }

        [Fact]
        public void Validation_NeedsANameABoardObjectsAndAFullGrid()
        {
            var automat = Automat(3, NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD);
            // With 3 fields on a 301 x 301 area, each field is 100 pixels and the board is 300 x
            // 300.
            automat.Board.ChangeBoardSize(new Size(301, 301));
            Assert.True(Automat_2D.Validation(automat));

            // Each check below breaks one thing and restores it afterwards, so every false result
            // has a single cause. A name of only a space counts as empty.
            automat.Name = " ";
            Assert.False(Automat_2D.Validation(automat));
            automat.Name = "test";

            // A field count of 4 x 4 no longer matches the 3 x 3 grid.
            automat.Board.ChangeCurrentFieldCount(new Size(4, 4));
            Assert.False(Automat_2D.Validation(automat));
            automat.Board.ChangeCurrentFieldCount(new Size(3, 3));

            var board = automat.Board;
            var cells = automat.AutomatObjectsArray;
            automat.Board = null;
            Assert.False(Automat_2D.Validation(automat));
            automat.Board = new Board_2D();
            automat.AutomatObjectsArray = new ObjectBase[0, 0];
            Assert.False(Automat_2D.Validation(automat));
            automat.Board = board;
            automat.AutomatObjectsArray = cells;

            automat.Objects.Clear();
            Assert.False(Automat_2D.Validation(automat));
        }
    }
}
