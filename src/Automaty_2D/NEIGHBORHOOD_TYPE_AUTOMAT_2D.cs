using Automaty.MainModule;
using Automaty.MainModule.BaseComponents;

namespace Automaty.Automaty_2D
{
    /// <summary>
    /// Enumeration to represent the way of neighborhood calculating
    /// </summary>
    public    enum NEIGHBORHOOD_TYPE_AUTOMAT_2D 
    {
        MOORE_NEIGHBORHOOD=0,
        VON_NEUMANN_NEIGHBORHOOD
    };
}
