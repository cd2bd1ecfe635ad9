// Stand-in for IxMilia.Dxf (not served by the package registry here): the object types that
// Form1.GetGroupData names. The reader does not read the OBJECTS section, so these stay empty.
using System.Collections.Generic;
using IxMilia.Dxf.Entities;

namespace IxMilia.Dxf.Objects
{
    public class DxfDictionary : Dictionary<string, object>
    {
    }

    public class DxfGroup
    {
        public List<DxfEntity> Entities { get; } = new List<DxfEntity>();
    }
}
