using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace GalleRex.Localization
{
    // ErrorTrappedEventHandler
    public delegate void ErrorTrappedEventHandler(ErrorTrappedEventArgs e);

    // ErrorTrappedEventArgs
    public class ErrorTrappedEventArgs : EventArgs
    {
        // variabili
        private Exception _exception;

        // costruttore
        public ErrorTrappedEventArgs(Exception ex)
        {
            // The setter is protected, so only derived types can replace the exception after
            // construction.
            Exception = ex;
        }

        // proprietà
        public string Message
        {
            get
            {
                // Throws NullReferenceException if the args were built with a null exception.
                return "Internal error (" + Exception.Message + ").";
            }
        }

        public Exception Exception
        {
            get
            {
                return _exception;
            }
            protected set
            {
                _exception = value;
            }
        }
    }

    // ErrorLogManager
    public static class ErrorLogManager
    {
        // variabili
        private static string _logFilePath = String.Empty;

        // metodi
        public static void Init(string filepath)
        {
            // se il parametro è null
            if (filepath == null)
            {
                // lancia l'eccezione
                throw new ArgumentNullException("Il percorso del file di log errori non può essere null");
            }

            // se il percorso è una stringa vuota
            if (filepath == string.Empty)
            {
                // lancia l'eccezione
                throw new ArgumentException("Il percorso del file di log errori non può essere vuoto");
            }

            // imposta il percorso del file di log
            _logFilePath = filepath;

            // collega gli eventi
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);
            // Init is expected to run once. Each call adds another pair of handlers, so the same
            // error would be logged and reported once per call.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
        }

        /// <summary>
        /// Appends one entry per call in UTF-8. A null object is logged as a plain line; anything
        /// that is not an Exception is logged by its type and ToString text.
        /// </summary>
        public static void LogError(object e, string info)
        {
            // data corrente
            DateTime now = DateTime.Now;

            // Any failure while opening or writing the log is swallowed, so logging never throws
            // back into the exception handlers that call it.
            try
            {
                // apre il file di log
                using (StreamWriter sw = new StreamWriter(_logFilePath, true, Encoding.UTF8))
                {
                    // scrive l'intestazione
                    sw.WriteLine("Data: " + now.ToShortDateString() + " " + now.ToShortTimeString());

                    // se la classe è nulla
                    if (e == null)
                    {
                        // scrive il messaggio
                        sw.WriteLine("Eccezione null");
                    }
                    // se la classe è un'eccezione
                    else if (typeof(Exception).IsAssignableFrom(e.GetType()))
                    {
                        // scrive le inner eccezioni
                        LogInner(sw, ((Exception)e).InnerException);

                        // scrive l'eccezione
                        sw.WriteLine("Eccezione: " + e.GetType().ToString());
                        sw.WriteLine("Messaggio: " + ((Exception)e).Message);
                        sw.WriteLine("Stack Trace:\r\n" + ((Exception)e).StackTrace);
                    }
                    // altrimenti
                    else
                    {
                        // scrive i dettagli dell'oggetto
                        sw.WriteLine("Oggetto: " + e.GetType().ToString());
                        sw.WriteLine("Testo: " + e.ToString());
                    }

                    // scrive il messaggio
                    sw.WriteLine("Info: " + info + "\r\n\r\n");
                }
            }
            catch
            {
                // non fa nulla
            }
        }

        /// <summary>
        /// Handles exceptions on the Windows Forms UI thread: it logs the error, detaches both
        /// handlers, notifies listeners, then always ends the application thread, even if notifying
        /// fails.
        /// </summary>
        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            try
            {
                // esporta errore
                LogError(t.Exception, "ThreadException");

                // scollega gli eventi
                Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(OnThreadException);
                // Both handlers are detached before listeners run, so any error raised while
                // notifying or closing is not logged a second time.
                AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(OnUnhandledException);

                // chiama l'evento
                OnErrorTrapped(new ErrorTrappedEventArgs(t.Exception));
            }
            catch
            {
                // non fa nulla
            }

            // chiude l'applicazione
            Application.ExitThread();
        }

        /// <summary>
        /// Handles exceptions that no code caught, in any thread of the domain. It follows the same
        /// sequence as the UI-thread handler.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs t)
        {
            try
            {
                // esporta errore
                LogError(t.ExceptionObject, "UnhandledException");

                // scollega gli eventi
                Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(OnThreadException);
                AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(OnUnhandledException);

                // chiama l'evento
                OnErrorTrapped(new ErrorTrappedEventArgs((Exception)t.ExceptionObject));
            }
            catch
            {
                // non fa nulla
            }

            // chiude l'applicazione
            Application.ExitThread();
        }

        /// <summary>
        /// Recurses to the deepest cause first, so nested causes appear innermost first, before the
        /// outer exception's own details.
        /// </summary>
        private static void LogInner(StreamWriter sw, Exception e)
        {
            // se i parametri sono validi
            if (e != null)
            {
                // chiama il motodo ricorsivo
                LogInner(sw, e.InnerException);

                // scrive l'errore
                sw.WriteLine(" Inner: " + e.GetType().ToString());
                sw.WriteLine(" Messaggio: " + e.Message);
                sw.WriteLine(" Stack Trace:\r\n" + e.StackTrace);
            }
        }

        /// <summary>
        /// Raised at most once per attachment of the handlers, because they detach themselves
        /// before raising it.
        /// </summary>
        public static event ErrorTrappedEventHandler ErrorTrapped;

        /// <summary>
        /// Listeners run on the thread that hit the error, just before that thread is ended.
        /// </summary>
        private static void OnErrorTrapped(ErrorTrappedEventArgs e)
        {
            // se l'evento è associato
            if (ErrorTrapped != null)
            {
                // chiama l'evento
                ErrorTrapped(e);
            }
        }
    }
}
