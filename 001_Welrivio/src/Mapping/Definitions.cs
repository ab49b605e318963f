using System;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Names the reader uses in its replies.
    /// </summary>
    public class Definitions
    {
        /// <summary>
        /// The login levels as reader.who_am_i names them.
        /// </summary>
        public class LoginLevel
        {
            public const string Guest = "guest";
        }
    }
}
