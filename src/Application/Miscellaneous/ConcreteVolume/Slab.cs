/*
 * Builds a slab solid by extruding its outline region straight down by Height from the outline's
 * first point.
 */
namespace NorreLia.Application.Miscellaneous.ConcreteVolume
{
    /// <summary>
    /// 板
    /// </summary>
    public class Slab : RectangleElement
    {
        #region 数据
        /// <summary>
        /// 板片轮廓线
        /// </summary>
        private readonly Polyline Panel;
        /// <summary>
        /// 高
        /// </summary>
        private readonly double Height;
        #endregion

        public Slab(Polyline panel, double height)
        {
            Panel = panel;
            Height = height;
        }

        #region 方法
        /// <summary>
        /// 将此板件转化为实体，沿轮廓线向下拉伸板厚
        /// </summary>
        public override Solid ToSolid()
        {
            Region region = Panel.ToRegion();
            // Only Z changes, so the path is vertical: a start of (0,0,3000) with Height 200 ends
            // at (0,0,2800), and the top face stays on the outline.
            Point start = Panel.PointAt(0), end = new Point(start.X, start.Y, start.Z - Height);
            Line path = new Line(start, end);
            Solid result = new Solid();
            result.Extrude(region, path);
            // The path and region are temporary, but Panel is kept.
            path.Dispose();
            region.Dispose();
            return result;
        }
        #endregion
    }
}
