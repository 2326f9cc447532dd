/*
 * Picks the data template that shows a firmware query state: querying, normal or failed. It finds
 * the enclosing ContentControl and looks up a resource key chosen from the state, so the templates
 * come from that control's resource scope or above. A missing item, container or ContentControl
 * falls back to the base selector.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TS.UI.Presentations;

namespace SystemRepair.Views
{
    public class VersionCheckTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            DataTemplate dataTemplate = null;

            if (null == item || null == container)
            {
                return base.SelectTemplate(item, container);
            }

            // The ContentControl is the starting point for FindResource, so templates defined on
            // it or its ancestors are found.
            ContentControl contentControl = VisualTreeHelperEx.GetParentObject<ContentControl>(container);
            if (null == contentControl)
            {
                return base.SelectTemplate(item, container);
            }

            String strKey = null;
            // The item is cast to FirmwareInfoState. A state not listed here leaves strKey null.
            switch ((FirmwareInfoState)item)
            {
                case FirmwareInfoState.Querying :
                    strKey = "Template.Check.Querying";
                    break;
                case FirmwareInfoState.Normal :
                    strKey = "Template.Check.Normal";
                    break;
                case FirmwareInfoState.Failed :
                    strKey = "Template.Check.Failed";
                    break;                
            }

            try
            {
                // FindResource throws when the key is null or not found. The catch swallows this,
                // so the method then returns null and no template is applied.
                dataTemplate = contentControl.FindResource(strKey) as DataTemplate;
            }
            catch { }

            return dataTemplate;
        }
    }
}
