/*
 * Searches the WPF visual tree depth-first for the first descendant of type T, testing each child
 * before its own descendants, and returns null when none matches.
 */
using System.Windows;
using System.Windows.Media;

namespace Launcher.Core
{
    public static class Utils
    {
        public static T GetChildOfType<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj == null) return null;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = VisualTreeHelper.GetChild(depObj, i);

                var result = (child as T) ?? GetChildOfType<T>(child);
                if (result != null) return result;
            }
            return null;
        }
    }
}
