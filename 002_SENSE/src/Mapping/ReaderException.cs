using System;
using WelrivioMapping = Welrivio.Mapping;

namespace SENSE.Mapping {
  /// <summary>
  /// Used to report exceptions that occur when an attempt is made to set a 
  /// reader option to an invalid value.
  /// </summary>
  public class ReaderException : Exception {
    #region Reader Exception (Private)

    /// <summary>
    /// Inner exception rebuilt from the message only. ErrorMessage and ErrorDescription come from
    /// it.
    /// </summary>
    private WelrivioMapping.ReaderException m_readerException;

    #endregion Reader Exception


    /// <summary>
    /// Returns the error message in this exception.
    /// </summary>
    public string ErrorMessage {
      get {
        return (m_readerException.ErrorMessage);
      }
    }
    /// <summary>
    /// Returns a more detailed description associated with this exception.
    /// </summary>
    public string ErrorDescription {
      get {
        return (m_readerException.ErrorDescription);
      }
    }
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="errorMessage">Message describing the exception.</param>
    public ReaderException(string errorMessage)
      : base(errorMessage) {
      // Built from the same message as the base Message, so both report the same text.
      m_readerException = new WelrivioMapping.ReaderException(errorMessage);
    }
  }
}
