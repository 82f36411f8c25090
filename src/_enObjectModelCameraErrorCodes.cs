using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>OM Camera Error Codes</summary>
    public enum _enObjectModelCameraErrorCodes {
        /// <summary>
        /// This is an HRESULT; the negative value has the failure bit set.
        /// </summary>
        E_CAMERA_RECORDING_CACHE_FULL = -2147090432,
    }

}
