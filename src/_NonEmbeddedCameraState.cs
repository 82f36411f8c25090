using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary> enumerates the states of a NonEmbeddedCamera.</summary>
    public enum _NonEmbeddedCameraState {
        /// <summary>
        /// Only two states exist, so any other value comes from an unrelated source.
        /// </summary>
        NonEmbeddedCameraState_Idle = 0,

        NonEmbeddedCameraState_Active = 1,
    }

}
