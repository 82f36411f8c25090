using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the states of a super-X shutter.</summary>
    public enum _SuperXShutterState {
        /// <summary>
        /// The value 0 is Unknown, so a zero-initialized shutter state reads as Unknown and not as
        /// Closed.
        /// </summary>
        SuperXShutterState_Unknown = 0,

        SuperXShutterState_Closed = 1,

        SuperXShutterState_Opened = 2,

        /// <summary>
        /// Closing (3) and Opening (4) are the moving states between Closed (1) and Opened (2).
        /// </summary>
        SuperXShutterState_Closing = 3,

        SuperXShutterState_Opening = 4,

        SuperXShutterState_Error = 5,
    }

}
