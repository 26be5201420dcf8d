/*
 * Holds one communication state in a static field shared by every caller, with setters for idle,
 * busy, done and error plus two checks. All four setters pass through one guard, so once the state
 * is ERROR, later SetIdle, SetBusy, SetDone or SetError calls leave it unchanged. Only
 * ForceIdleState writes the field directly and clears that latch.
 */
using System;
using System.Linq;

namespace AlroRo
{
    // Object to track and manage the state of the GUI and Gui command execution
    internal class GuiState
    {
        /* IDLE = nothing in progress, can read all settings or start other actions
         * BUSY = Communication in progress, GUI should be completely locked
         * DONE = Command completed, waiting for pickup, GUI should be fully functional except for starting a command
         * ERROR = An error has occurred, GUI should have limited locks, Full command restart required         */
        enum COMM { IDLE, BUSY, DONE, ERROR };
        /// <summary>
        /// Starts as IDLE, and because it is static there is no per-instance state.
        /// </summary>
        static private COMM CommState = COMM.IDLE; 

        // Generic state setter, doesn't change the state if an ERROR has occurred
        private static void set(COMM state)
        {
            // This keeps ERROR in place, so SetErrorState followed by SetIdleState still leaves
            // the state at ERROR.
            if (CommState == COMM.ERROR) return;

            CommState = state;
        }

        /* Forced Idle = Resets the COMM State from Error to Idle, this is used when the COM port is
         * forcefully closed by the user, the GUI must become fully active again */
        public static void ForceIdleState()
        {
            // Skips the guard in set, which makes it the one way out of ERROR.
            CommState = COMM.IDLE;
        }

        // Sets the state to Idle, available for accepting commands and settings
        public static void SetIdleState()
        {
            set(COMM.IDLE);
        }

        // Sets the state to Busy, COMM Command in progress, don't accept new commands yet
        public static void SetBusyState()
        {
            set(COMM.BUSY);
        }

        // Sets the state to Done, The COMM Command has completed, no new commands ready yet
        public static void SetDoneState()
        {
            set(COMM.DONE);
        }

        // Sets to the state to Error, An error occurred, No new commands, no new settings, no start
        public static void SetErrorState()
        {
            set(COMM.ERROR);
        }
        
        // Gets the flag for if the state is currently set to Error
        public static bool IsErrorState( )
        {
            // BUSY and IDLE have no query of their own here; only ERROR and DONE can be tested.
            return (CommState == COMM.ERROR);
        }

        // Gets the flag for if the state is currently set to Done
        public static bool IsDoneState()
        {
            return (CommState == COMM.DONE);
        }
    }
}
