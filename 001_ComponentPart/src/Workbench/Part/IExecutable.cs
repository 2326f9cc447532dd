/*
 * Declares a command-like pair: a CanExecute flag and a parameterless Execute.
 */
using System;

namespace ComponentPart.Workbench.Part
{
    public interface IExecutable
    {
        Boolean CanExecute { get; }
        void Execute();
    }
}
