/*
 * Starts either camera capture or photo-library selection with cropping through CropImageUtlis on
 * the current view controller, using the given aspect ratio, and hands the resulting string to the
 * caller. Both entry points share one static helper field, which the completion delegate clears,
 * so starting a new operation replaces the reference held for the previous one.
 */
using System;
using Foundation;
using Shared.IOS.TBL;
using UIKit;

namespace Shared
{
    public static class CropImage
    {
        internal static readonly int TypeCamera = 101;
        internal static readonly int TypePicture = 102;
        /// <summary>
        /// Holds the in-progress helper until its completion delegate sets it back to null.
        /// </summary>
        private static CropImageUtlis mCropImageUtlis;

        public static void TakePicture(Action<string> callback, string fileName, int mRATIO_X = 1, int mRATIO_Y = 1,int OutputYSize = 200)
        {
            mCropImageUtlis = new CropImageUtlis(Application.currentVC, TypeCamera, fileName, mRATIO_X, mRATIO_Y, (NSString obj) => {
                // A null or empty result is reported as null, so the callback receives either a
                // non-empty string or null.
                if (obj != null && obj.Length > 0)
                {
                    callback?.Invoke(obj);
                }
                else
                {
                    callback?.Invoke(null);
                }
                mCropImageUtlis = null;
            });
        }

        public static void SelectPicture(Action<string> callback, string fileName, int mRATIO_X = 1, int mRATIO_Y = 1, int OutputYSize = 200)
        {
            mCropImageUtlis = new CropImageUtlis(Application.currentVC, TypePicture, fileName, mRATIO_X, mRATIO_Y, (NSString obj) => {
                if (obj != null && obj.Length > 0)
                {
                    callback?.Invoke(obj);
                }
                else
                {
                    callback?.Invoke(null);
                }
                mCropImageUtlis = null;
            });
        }
    }
}
