/*
 * Defines the shared result shapes: OperationResult bundles a success flag, an error string and a
 * payload, and GetErrorCode prefixes a message with the enum name, e.g. "ErrorValidation: Location
 * is required."
 */
namespace Entities.Common
{
    public class OperationResult<T>
    {
        public bool Result { get; set; }
        public string ErrorCodes { get; set; }
        public T Data { get; set; }
    }

    public enum ErrorId
    {
        ErrorValidation
    }

    public class ValidationResult
    {
        public bool IsOk { get; set; }
        public string Messages { get; set; }
    }

    public static class HelpersTools
    {
        public static string GetErrorCode(ErrorId id, string message)
        {
            return id + ": " + message;
        }
    }
}
