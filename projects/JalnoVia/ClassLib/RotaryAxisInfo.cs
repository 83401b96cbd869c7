/*
 * Holds a rotary axis's names, position and direction. The parameterless constructor supplies
 * empty names and zero points, and the other constructor stores the given Pt3d instances without
 * copying them.
 */
using System.Runtime.CompilerServices;

namespace JalnoVia.ClassLib
{
    public class RotaryAxisInfo
    {
        public string Name { get; set; } = "";
        public string UserName { get; set; } = "";
        public Pt3d Pos { get; set; } = new Pt3d();
        public Pt3d Vec { get; set; } = new Pt3d();

        public RotaryAxisInfo(string name, string userName, Pt3d pos, Pt3d vec)
        {
            Name = name;
            UserName = userName;
            Pos = pos;
            Vec = vec;
        }

        public RotaryAxisInfo()
            :this(string.Empty, string.Empty, new Pt3d(), new Pt3d())
        {  
        }
    }
}
