/*
 * Encrypts a string by running gpg.exe from the assembly's own directory as a child process. The
 * message goes in through standard input, and standard output and error are collected on two
 * reader threads. EncryptMessage passes fixed options to Execute. Execute resets the output and
 * error fields, starts the process and both readers, closes input, then waits with timeouts. The
 * readers store their text in m_output and m_error, and Execute reads those fields once the
 * process exits with code zero.
 */
namespace Welrivio.Driver
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Diagnostics;
    /// <summary>GnuPgWrapper class runs GPG file on PC in a new process to encrypt.</summary>
    internal class GnuPgWrapper
    {
        #region Constructors

        /// <summary>Constructs the GnuPgWrapper class and initializes systems.</summary>
        public GnuPgWrapper()
        {
            m_process = null;
            m_output = "";
            m_error = "";
        }
        #endregion

        #region Public Methods

        /// <summary>Encrypt the message.</summary>
        /// <param name="message">String to encrypt.</param>
        /// <returns>The encrypted message as a string.</returns>
        public string EncryptMessage(string message)
        {
            return Execute(message, GNUPG_ENCRYPT_OPTIONS);
        }
        #endregion

        #region Private
        /// <summary>Executes gpg.exe with the message.</summary>
        /// <param name="message">Message to be processed.</param>
        /// <param name="options">Options directing execution.</param>
        /// <returns>Output.</returns>
        private string Execute(string message, string options)
        {
            // Null or empty input fails before any process starts, as a ConnectionException.
            if ((message == null) || (message.Length == 0)) throw new Welrivio.Driver.ConnectionException("No message specified");

            //Set up the process to start.
            try
            {
                m_output = "";
                m_error = "";
                // The executable path is built with a backslash separator from the directory of
                // the executing assembly.
                ProcessStartInfo psi = new ProcessStartInfo(s_dirLocation + "\\gpg.exe", options);
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardError = true;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = true;
                //Start up the process and threads to read the standard output and error.
                m_process = Process.Start(psi);
                // Output and error are drained on separate threads so that neither pipe can fill
                // and stall gpg while this thread writes input and waits.
                System.Threading.Thread stdoutThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StandardOutputReader));
                stdoutThread.Start();
                System.Threading.Thread stderrThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StandardErrorReader));
                stderrThread.Start();

                //Write the message to standard input.
                m_process.StandardInput.Write(message);
                m_process.StandardInput.Flush();
                // Closing standard input marks the end of the message, and gpg only finishes once
                // it sees it.
                m_process.StandardInput.Close();

                //Wait for the process to exit (or time out after 10 seconds).
                if (m_process.WaitForExit(10000))
                {
                    if (!stdoutThread.Join(5000))
                    {
                        stdoutThread.Abort();
                    }
                    if (!stderrThread.Join(5000))
                    {
                        stderrThread.Abort();
                    }
                }
                else
                {
                    m_process.Kill();
                    if (stdoutThread.IsAlive)
                    {
                        stdoutThread.Abort();
                    }
                    if (stderrThread.IsAlive)
                    {
                        stderrThread.Abort();
                    }
                }
                // For example, exit code 2 with empty stderr gives "Processing Error: exit_code=2,
                // Error Message=Unknown error".
                if (m_process.ExitCode != 0)
                {
                    string errmsg = "Processing Error: exit_code=" + m_process.ExitCode + ", Error Message=";
                    if (m_error.Length > 0)
                    {
                        errmsg += m_error;
                    }
                    else
                    {
                        errmsg += "Unknown error";
                    }

                    throw new Welrivio.Driver.ConnectionException(errmsg);
                }

                return m_output;
            }
            catch (Exception e)
            {
                // Every exception, including the exit-code one above, is rewrapped as a new
                // ConnectionException carrying only the message.
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }
            finally
            {
                // Runs on both return and throw, releasing the process handle, though m_process
                // still references the closed object.
                if (m_process != null) m_process.Close();
            }
        }

        /// <summary>Read the process' standard output.</summary>
        private void StandardOutputReader()
        {
            // ReadToEnd returns only when gpg closes its output, so m_output receives the whole
            // armoured text at once.
            string tmp = m_process.StandardOutput.ReadToEnd();
            lock (m_output)
            {
                m_output = tmp;
            }
        }

        /// <summary>Read the process' standard error.</summary>
        private void StandardErrorReader()
        {
            string tmp = m_process.StandardError.ReadToEnd();
            lock (m_error)
            {
                m_error = tmp;
            }
        }
        #endregion

        #region Private members
        private Process m_process;
        private string m_output;
        private string m_error;
        #endregion

        #region local static
        private static string s_dirLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Uses the key home in the working directory, ASCII-armoured encryption, no prompts, and
        /// recipient Engineer with trust checks skipped.
        /// </summary>
        private const string GNUPG_ENCRYPT_OPTIONS = "--homedir . -ea --batch --trust-model always -r Engineer";
        private const string GNUPG_DECRYPT_OPTIONS = "--homedir . -da --batch -r Engineer";
        #endregion
    }
}
