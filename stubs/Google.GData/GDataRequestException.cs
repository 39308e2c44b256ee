// Stand-in for the Google Photos web service (Google GData library): only the members that
// WelneNia calls. Nothing goes over the network; see PicasaService.cs for where the data is kept.
using System;

namespace Google.GData.Client
{
    /// <summary>Thrown when the service refuses a request (wrong password, not signed in).</summary>
    public class GDataRequestException : Exception
    {
        public GDataRequestException(string message) : base(message) { }
    }
}
