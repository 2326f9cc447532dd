/*
 * Declares a localizable theme that supplies a sequence of WPF resource dictionaries.
 */
using System.Collections.Generic;
using System.Windows;
using TSMEFramework.Core;

namespace ComponentPart.Services
{
    public interface ITheme : ILocalizableDisplay
    {
        IEnumerable<ResourceDictionary> Resources { get; }
    }
}
