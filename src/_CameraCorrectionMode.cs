/*
 * None is 0, the default; Dark is 1 and DarkAndGain is 2.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraCorrectionMode
    {
        CameraCorrectionMode_None,
        CameraCorrectionMode_Dark,
        CameraCorrectionMode_DarkAndGain
    }
}
