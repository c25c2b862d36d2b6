/*
 * Abstract base of the drawing managers.
 */
namespace Automaty.MainModule.BaseComponents
{
    public abstract class DrawingManagerBase
    {
        /// <summary>
        /// Gives the image of the empty drawing area.
        /// </summary>
        public abstract object draw();
    }
}
