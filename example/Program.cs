/*
 * Applies each command-line word in turn to the shared static GuiState and prints the error and
 * done flags after each recognized word. State carries over from one word to the next, so the
 * order of the words decides the output.
 */
using System;

namespace AlroRo.Example
{
    // Drives GuiState as a caller would, one word per argument
    internal class Program
    {
        static void Main(string[] args)
        {
            foreach (string word in args)
            {
                switch (word)
                {
                    case "idle": GuiState.SetIdleState(); break;
                    case "busy": GuiState.SetBusyState(); break;
                    case "done": GuiState.SetDoneState(); break;
                    case "error": GuiState.SetErrorState(); break;
                    case "force": GuiState.ForceIdleState(); break;
                    default:
                        Console.WriteLine(word + ": unknown");
                        // Unknown words skip the flag printout and leave the state untouched.
                        continue;
                }
                Console.WriteLine(word + ": error=" + GuiState.IsErrorState() + " done=" + GuiState.IsDoneState());
            }
        }
    }
}
