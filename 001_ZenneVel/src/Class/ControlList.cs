using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenneVel
{
    /// <summary>
    /// Grid controls bound to data on the design canvas; the design window empties the list when
    /// it loads, so each design session starts without bindings.
    /// </summary>
    public static class ControlList
    {
        public static List<Control> objDGVBind = new List<Control>();
    }
}
