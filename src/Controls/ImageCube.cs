using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Controls
{
    /// <summary>
    /// A size x size panel showing its images stacked in order, turned in 3D by a PlaneProjection
    /// about its centre.
    /// </summary>
    public class ImageCube : Canvas
    {
        public ImageCube(string[] imagePaths, int size)
        {
            Width = size;
            Height = size;

            foreach (string path in imagePaths)
            {
                // Mino3D's color 0 has no image.
                if (String.IsNullOrEmpty(path))
                    continue;

                Image image = new Image();
                image.Source = new BitmapImage(new Uri(path, UriKind.Relative));
                image.Width = size;
                image.Height = size;
                image.Stretch = Stretch.Fill;
                Children.Add(image);
            }

            Projection = new PlaneProjection();
        }

        /// <summary>
        /// x and z are fractions of a whole turn about the X and Z axes (1.0 is 360 degrees).
        /// </summary>
        public void SetAngles(double x, double z)
        {
            PlaneProjection projection = (PlaneProjection)Projection;
            projection.RotationX = x * 360.0;
            projection.RotationZ = z * 360.0;
        }
    };

}
