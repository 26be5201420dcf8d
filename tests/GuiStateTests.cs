/*
 * Checks GuiState's command cycle through its static setters and queries. Each test first calls
 * ForceIdleState so that state left by an earlier test cannot leak in. Together the tests expect
 * an error to persist through the ordinary setters and hold done at false, and the forced reset to
 * clear it.
 */
using Xunit;

namespace AlroRo.Tests
{
    // One class, so these tests on the static state never run in parallel
    public class GuiStateTests
    {
        [Fact]
        public void CommandCycleSetsTheState()
        {
            GuiState.ForceIdleState();
            GuiState.SetBusyState();
            Assert.False(GuiState.IsDoneState());
            GuiState.SetDoneState();
            Assert.True(GuiState.IsDoneState());
            GuiState.SetIdleState();
            Assert.False(GuiState.IsDoneState());
            Assert.False(GuiState.IsErrorState());
        }

        [Fact]
        public void ErrorStaysThroughTheSetters()
        {
            GuiState.ForceIdleState();
            GuiState.SetErrorState();
            GuiState.SetIdleState();
            GuiState.SetBusyState();
            GuiState.SetDoneState();
            Assert.True(GuiState.IsErrorState());
            // Done stays false even after SetDoneState while the error holds.
            Assert.False(GuiState.IsDoneState());
        }

        [Fact]
        public void ForceIdleClearsTheError()
        {
            GuiState.ForceIdleState();
            GuiState.SetErrorState();
            GuiState.ForceIdleState();
            Assert.False(GuiState.IsErrorState());
            Assert.False(GuiState.IsDoneState());
            // After the forced reset, SetDoneState works again.
            GuiState.SetDoneState();
            Assert.True(GuiState.IsDoneState());
        }
    }
}
