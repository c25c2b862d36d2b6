/*
 * Checks that StateManager saves each added automaton to a file and that a newly built manager
 * reads it back. Removing an automaton deletes its file, and overwriting one replaces both the
 * listed copy and the saved file. Each test removes its own automaton at the end, because the
 * Instance singleton lives on across tests.
 */
using System;
using System.IO;
using Automaty.Automaty_2D;
using Automaty.MainModule.Managers;
using Xunit;

namespace Automaty.Tests
{
    public class StateManagerTests
    {
        internal static string SavedPath(string name)
        {
            // The automaton's name is appended to the path as it is, with nothing added.
            return Options.Instance.ApplicationLocation + Options.Instance.SAVE_AUTOMATON_DIRECTORY + name;
        }

        /// <summary>
        /// A StateManager made as at a new start of the program, reading the saved automata.
        /// </summary>
        internal static StateManager Restarted()
        {
            // Passing true lets Activator call StateManager's non-public constructor, so a second
            // manager is built beside Instance.
            return (StateManager)Activator.CreateInstance(typeof(StateManager), true);
        }

        [Fact]
        public void SavedAutomaton_IsLoadedAfterARestartAndRemovedWithItsFile()
        {
            var automat = AutomatStepTests.Automat(4, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD,
                AutomatStepTests.Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.EQUAL, 1));
            automat.Name = "saved by a test";
            AutomatStepTests.Set(automat, 1, 1, "alive");

            StateManager.Instance.AddAutomaton(automat);
            // The file must exist as soon as the automaton is added, before any restart.
            Assert.True(File.Exists(SavedPath(automat.Name)));

            var loaded = (Automat_2D)Restarted().GetAutomatByName(automat.Name);
            Assert.Equal(NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD, loaded.NeighborhoodType);
            Assert.Equal("alive", AutomatStepTests.At(loaded, 1, 1));
            // The neighbour (1,2) has exactly one live neighbour, (1,1), so becoming alive shows
            // that the rule also came back from the file.
            loaded.NextStep();
            Assert.Equal("alive", AutomatStepTests.At(loaded, 1, 2));

            StateManager.Instance.RemoveAutomatByIndex(StateManager.Instance.AutomatsList.IndexOf(automat));
            Assert.False(File.Exists(SavedPath(automat.Name)));
            // With the file gone, a new manager no longer finds the name and returns null.
            Assert.Null(Restarted().GetAutomatByName(automat.Name));
        }

        [Fact]
        public void OverwriteAutomaton_ReplacesTheListedCopyAndTheFile()
        {
            var automat = AutomatStepTests.Automat(3, NEIGHBORHOOD_TYPE_AUTOMAT_2D.MOORE_NEIGHBORHOOD);
            automat.Name = "overwritten by a test";
            StateManager.Instance.AddAutomaton(automat);

            // The change is made on a clone, so what the manager lists afterwards comes from
            // OverwriteAutomaton rather than from an edit to the object it already held.
            var changed = (Automat_2D)automat.Clone();
            AutomatStepTests.Set(changed, 0, 0, "alive");
            StateManager.Instance.OverwriteAutomaton(changed);

            Assert.Equal("alive", AutomatStepTests.At((Automat_2D)StateManager.Instance.GetAutomatByName(automat.Name), 0, 0));
            Assert.Equal("alive", AutomatStepTests.At((Automat_2D)Restarted().GetAutomatByName(automat.Name), 0, 0));

            // FindIndex by name is used here, since the listed object may no longer be the
            // original and IndexOf by reference could miss it.
            StateManager.Instance.RemoveAutomatByIndex(StateManager.Instance.AutomatsList.FindIndex(a => a.Name == automat.Name));
        }
    }
}
