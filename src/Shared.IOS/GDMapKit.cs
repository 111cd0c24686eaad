/*
 * Pushes a map picker screen onto the current navigation stack and forwards its saved latitude,
 * longitude, radius and address to the caller; also sets the map service API key.
 */
using System;
using Shared.IOS.TBL;

namespace Shared
{

    public static class GDMapKit
    {
        public static void Show(Action<double, double, int, string> action, string titleName = "", bool bSetHome = false, double mLatitude = 0, double mLongitude = 0, int mRadius = 500)
        {
            GDMapViewController controller = new GDMapViewController();
            controller.TitleName = titleName;
            controller.MSaveButtonCallBack += delegate (double latitude, double longitude, int radius, string address)
            {
                action?.Invoke(latitude, longitude, radius, address);
            };
            Application.currentVC.NavigationController.PushViewController(controller, true);
            // A home point is set only when requested and both coordinates are non-zero, so the
            // defaults (0, 0) skip it; it is applied after the push.
            if (bSetHome && mLatitude != 0 && mLongitude != 0)
            {
                controller.SetmHomeCoordinate(mLatitude, mLongitude, mRadius);

                Console.WriteLine("GDMapKitShow: " + mLongitude + "-" + mLatitude);
            }
        }
        public static void setGDApiKey(string KEY)
        {
            AMapServices.SharedServices.ApiKey = KEY;
        }
    }

}
