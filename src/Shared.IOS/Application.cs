/*
 * Holds the current view controller in one shared static field.
 */
using UIKit;

namespace Shared
{
    public static class Application
    {
        public static UIViewController currentVC;
    }
}
