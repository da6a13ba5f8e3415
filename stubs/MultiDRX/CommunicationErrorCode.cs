// Replacement for the maker's MultiDRX library: the error codes of the panel link and the
// exception that names them.
using System;

namespace MultiDRX
{
    /// <summary>
    /// Why a request on the panel link failed; None when it succeeded.
    /// </summary>
    public enum CommunicationErrorCode
    {
        None = 0,
        /// <summary>The port named in the connection settings does not lead to a panel.</summary>
        PortNotAvailable = 1,
        /// <summary>The request was made on a session that is not connected.</summary>
        NotConnected = 2,
        /// <summary>The panel refused the code given at login.</summary>
        LoginRefused = 3,
        /// <summary>The panel is not one the program supports.</summary>
        NotSupportedDevice = 4,
        /// <summary>The panel did not recognise the request.</summary>
        BadPackageSize_ResponseNotRecognized = 5,
        /// <summary>The request asked for elements or memory the panel does not have.</summary>
        GlassbreakSensor_RequestOutOfRange = 6,
        /// <summary>The answer came with more bytes than expected and was dropped.</summary>
        ReceivedPackageExcess_ResponseReceivedCorrupted = 7,
        /// <summary>No device answers at that bus address.</summary>
        DeviceNotFound = 8
    }

    /// <summary>
    /// A failure of the panel link.
    /// </summary>
    public class CommunicationException : Exception
    {
        #region Methods

        /// <summary>
        /// The English description of the error code.
        /// </summary>
        public static string GetErrorString(CommunicationErrorCode errorCode)
        {
            switch (errorCode)
            {
                case CommunicationErrorCode.None:
                    return "No error";
                case CommunicationErrorCode.PortNotAvailable:
                    return "The port does not lead to a panel";
                case CommunicationErrorCode.NotConnected:
                    return "Not connected";
                case CommunicationErrorCode.LoginRefused:
                    return "The panel refused the code";
                case CommunicationErrorCode.NotSupportedDevice:
                    return "Device not supported";
                case CommunicationErrorCode.BadPackageSize_ResponseNotRecognized:
                    return "Request not recognised";
                case CommunicationErrorCode.GlassbreakSensor_RequestOutOfRange:
                    return "Request out of range";
                case CommunicationErrorCode.ReceivedPackageExcess_ResponseReceivedCorrupted:
                    return "Answer corrupted";
                case CommunicationErrorCode.DeviceNotFound:
                    return "No device at that address";
                default:
                    return errorCode.ToString();
            }
        }

        #endregion
    }
}
