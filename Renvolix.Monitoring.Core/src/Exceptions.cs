/*
 * Defines LoginException, which only carries a message, and an empty Exceptions class.
 */
using System;

namespace Renvolix.Monitoring.Core
{
    class Exceptions
    {
    }
    public class LoginException:Exception
    {
        public LoginException(string message)
            :base(message)
        {

        }
    }
}
