/*
 * Represents one tetromino block as a textured cube whose image is chosen by a color index. It
 * stores rotation angles RX, RY, RZ and pushes them to the base cube on every change, and also
 * holds velocity and angular-velocity values for callers to drive motion. Rotate adds deltas to
 * the stored angles.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;

namespace Controls
{
    public class Mino3D : ImageCube
    {
        double rx, ry, rz;
        double vx, vy, vz;
        double wx, wy, wz;
        int color;

        /// <summary>
        /// Indexed by the constructor's color argument; index 0 yields an empty path and an index
        /// past the end throws.
        /// </summary>
        static string[] colorPath =
        {
            "",
            "/brimetec;component/Mino/yel_tMino_17px.png",
            "/brimetec;component/Mino/blt_tmino_17px.png",
            "/brimetec;component/Mino/pur_tmino_17px.png",
            "/brimetec;component/Mino/or_tmino_17px.png",
            "/brimetec;component/Mino/bdk_tmino_17px.png",
            "/brimetec;component/Mino/grn_tmino_17px.png",
            "/brimetec;component/Mino/red_tmino_17px.png",
        };

        public Mino3D(int color) : base(new string[] { colorPath[color] }, 18)
        {
            vx = vy = vz = 0;
            wx = wy = wz = 0;
            this.color = color;

            // default
            SetAngles(0, 0, 0);
        }

        public int Color { get { return color; } }
        public double RX { get { return rx; } set { rx = value; SetAngles(rx, ry, rz); } }
        public double RY { get { return ry; } set { ry = value; SetAngles(rx, ry, rz); } }
        public double RZ { get { return rz; } set { rz = value; SetAngles(rx, ry, rz); } }
        /// <summary>
        /// The V and W values are only stored here; this class never reads them itself.
        /// </summary>
        public double VX { get { return vx; } set { vx = value; } }
        public double VY { get { return vy; } set { vy = value; } }
        public double VZ { get { return vz; } set { vz = value; } }
        public double WX { get { return wx; } set { wx = value; } }
        public double WY { get { return wy; } set { wy = value; } }
        public double WZ { get { return wz; } set { wz = value; } }

        public void SetAngles(double x, double y, double z)
        {
            rx = x;
            ry = y;
            rz = z;

            // Only x and z reach the base overload, each divided by 2π, so x = π passes 0.5; ry is
            // kept but not passed on.
            SetAngles(x / (Math.PI * 2.0), z / (Math.PI * 2.0));
        }

        public void Rotate(double x, double y, double z)
        {
            SetAngles(rx + x, ry + y, rz + z);
        }
    };

}
