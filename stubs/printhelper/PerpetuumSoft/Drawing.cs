// Replaces PerpetuumSoft.Framework.Drawing (Report Sharp-Shooter): the vector and units the report code measures with.
namespace PerpetuumSoft.Framework.Drawing
{
    // InternalUnit is 1/96 inch, a screen pixel of the preview.
    public enum Unit { InternalUnit, Centimeter }

    public struct Vector
    {
        public Vector(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }

        static double PerInch(Unit u) => u == Unit.Centimeter ? 2.54 : 96;

        public Vector ConvertUnits(Unit from, Unit to)
        {
            double k = PerInch(to) / PerInch(from);
            return new Vector(X * k, Y * k);
        }
    }
}
