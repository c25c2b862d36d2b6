/*
 * Abstract board contract: set the grid cell count by preset key or by size, and set the drawing
 * area size.
 */
using System;

namespace Automaty.MainModule.BaseComponents
{
    [Serializable]
    public abstract class BoardBase
    {
        public abstract void ChangeCurrentFieldCount(string key);
        public abstract void ChangeCurrentFieldCount(System.Drawing.Size value);
        public abstract void ChangeBoardSize(System.Drawing.Size size);
    }
}
