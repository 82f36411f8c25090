using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>OM Camera Error Codes</summary>
    public enum enObjectModelCameraErrorCodes {
        /// <summary>
        /// This is the same HRESULT as in _enObjectModelCameraErrorCodes, and the two must stay
        /// equal.
        /// </summary>
        E_CAMERA_RECORDING_CACHE_FULL = -2147090432,
    }

}
