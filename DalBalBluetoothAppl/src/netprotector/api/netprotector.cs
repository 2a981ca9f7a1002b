/*
 * Declares internal delegate types for void-returning callbacks that hand results back through out
 * parameters or a caller-supplied StringBuilder, with strings marshalled as LPWStr alongside a
 * maximum length.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace netprotector.api
{
    internal delegate void dVoid_NoParams();
    internal delegate void dVoid_BoolParam(out bool b1);
    internal delegate void dVoid_IntParam(out int i1);
    internal delegate void dVoid_2IntParam(out int i1, int i2);
    internal delegate void dVoid_5IntParams
    (
        out int i1,
        out int i2,
        out int i3,
        out int i4,
        out int i5
    );
    internal delegate void dVoid_StringBuilderParam([MarshalAs(UnmanagedType.LPWStr)]StringBuilder s1, int iMaxLength);
    internal delegate void dBool_StringParam(out bool res, [MarshalAs(UnmanagedType.LPWStr)]string s1, int iMaxLength);
}
