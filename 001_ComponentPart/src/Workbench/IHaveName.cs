/*
 * Declares a single read-only Name for objects identified by a name.
 */
using System;

namespace ComponentPart.Workbench
{
    public interface IHaveName
    {
        String Name { get; }
    }
}
