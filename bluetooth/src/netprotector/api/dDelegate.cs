/*
 * Declares delegate signatures that return results through out parameters; string parameters are
 * marshalled as wide LPWStr strings, each with a separate length argument.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace netprotector.api
{
    /// <summary>
    /// Interface de délégation
    /// </summary>
	internal delegate void dVoid_NoParams();
    /// <summary>
    /// A StringBuilder is marshalled as a buffer the callee can write into, and iMaxLength passes
    /// its usable length.
    /// </summary>
    internal delegate void dVoid_StringBuilderParam( [MarshalAs(UnmanagedType.LPWStr)] StringBuilder s1, int iMaxLength );
    internal delegate void dVoid_2IntParam( out int i1, int i2 );
    internal delegate void dVoid_BoolParam( out bool b1 );
    internal delegate void dVoid_IntParam( out int i1 );
    internal delegate void dBool_StringParam( out bool res, [MarshalAs(UnmanagedType.LPWStr)] string s1, int iMaxLength);
    internal delegate void dVoid_5IntParams( out int i1 , out int i2, out int i3, out int i4, out int i5);
}
