/*
 * Holds drawing options as strings tagged for designer display: color and layer together, or color
 * alone. Each constructor sets up the library's global settings before calling its partial Create
 * hook.
 */
namespace NorreLia.UserInterface
{
    using System.ComponentModel;

    public partial class DrawingColorAndLayer
    {
        public DrawingColorAndLayer()
        {
            DllBurgerLibrary.Internal.Module.CreateGlobalSettings();

            // If no partial declaration implements Create, this call is removed at compile time.
            this.Create(this);
        }

        partial void Create(DrawingColorAndLayer drawingColorAndLayer);

        [Category("Drawing")]
        [DisplayName("Color")]
        [DefaultValue("S")]
        public string Color { get; set; }


        [Category("Drawing")]
        [DisplayName("Layer")]
        public string Layer { get; set; }

    }

    public partial class DrawingColor
    {
        public DrawingColor()
        {
            DllBurgerLibrary.Internal.Module.CreateGlobalSettings();


            this.Create(this);
        }

        partial void Create(DrawingColor drawingColor);


        [Category("Drawing")]
        [DisplayName("Color")]
        [DefaultValue("S")]
        public string Color { get; set; }
    }
}
