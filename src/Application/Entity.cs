using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD entity: an object that is drawn.
    /// </summary>
    public class Entity : DBObject
    {
        public Entity()
        {
        }

        internal Entity(ACAD.Entity refrence) : base(refrence)
        {
        }
    }
}
