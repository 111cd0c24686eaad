/*
 * Runs the picture and map helpers once and prints what each callback receives: args[0] is the
 * saved address, args[1] and args[2] are the coordinates, and args[3] is an optional source
 * picture.
 */
#:project ../src/Shared.IOS/Shared.IOS.csproj
using Shared;
using Shared.IOS.TBL;
using UIKit;

var navigation = new UINavigationController();
Application.currentVC = new UIViewController { NavigationController = navigation };
// Without a fourth argument both sources are null, and the stub then reports the pictures as
// cancelled.
CropImageUtlis.Camera = CropImageUtlis.Library = args.Length > 3 ? args[3] : null;
CropImage.TakePicture(path => Console.WriteLine("Taken: " + path), "taken.jpg");
CropImage.SelectPicture(path => Console.WriteLine("Selected: " + path), "selected.jpg");
GDMapKit.setGDApiKey("key");
GDMapKit.Show((latitude, longitude, radius, address) => Console.WriteLine($"{address}: {latitude}, {longitude}, {radius} m"), "Home", true, double.Parse(args[1]), double.Parse(args[2]));
((GDMapViewController)navigation.TopViewController).Save(args[0]);
