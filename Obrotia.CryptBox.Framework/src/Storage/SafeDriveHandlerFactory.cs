/*
 * A singleton that hands out the storage handler used for safe drives, logging any failure to
 * obtain it and rethrowing it unchanged.
 */
using System;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.Storage
{
    public class SafeDriveHandlerFactory
    {
        private static SafeDriveHandlerFactory instance = new SafeDriveHandlerFactory();

        private SafeDriveHandlerFactory()
        {
        }

        public static SafeDriveHandlerFactory Instance
        {
            get
            {
                return instance;
            }
        }

        public ISafeDriveHandler GetNewSecureDriveHandler()
        {
            try
            {
                // A failure in SolFSHandler's static initialization reaches this method as a
                // TypeInitializationException.
                return Obrotia.CryptBox.Storage.SafeDriveHandler.SolFSHandler.Instance;
            }
            catch (StorageException exc)
            {
                // Logs the error code rather than the message, and the bare throw keeps the
                // original stack trace.
                Logger.LogError("Obrotia.CryptBox.Storage.GetNewSecureDrive", exc.ErrorCode.ToString(), exc.StackTrace);
                throw;
            }
            catch (TypeInitializationException exc)
            {
                Logger.LogError("Obrotia.CryptBox.Storage.GetNewSecureDrive", exc.Message,
                                        exc.StackTrace);
                throw;
            }
            catch (Exception exc)
            {
                // The catch clauses run from specific to general, because C# rejects a general
                // catch placed before a derived one.
                Logger.LogError("Obrotia.CryptBox.Storage.GetNewSecureDrive", exc.Message, exc.StackTrace);
                throw;
            }
        }
    }
}
