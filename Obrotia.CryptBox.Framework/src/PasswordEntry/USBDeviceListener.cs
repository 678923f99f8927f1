/*
 * Routes drive-letter USB arrival and removal notifications from a USBHook to one of two
 * subscriber groups, master and slave, through a single shared instance. While any slave handler
 * is attached, events go to the slaves instead of the masters. Events received that way are also
 * recorded as the last known state per drive letter. ClearSlaveEvents detaches the slaves and, by
 * default, replays that recorded state to the masters, removals first. StartListening must run
 * before any hook events arrive. RaiseEventForCurrentlyConnectedDevices produces arrivals for
 * removable drives already present, skipping drives that are open CryptBox safe drives. lockVar
 * serializes dispatch and cache changes.
 */
using System;
using System.Collections.Generic;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.Logging;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public class USBDeviceListener
    {
        #region USB Events

        #region USB Event Members

        /// <summary>
        /// Backing delegates for the four public events. Dispatch checks the slave fields to choose
        /// a route, and ClearSlaveEvents nulls the slave pair directly.
        /// </summary>
        private USBDetectorEventHandler masterUSBDeviceArrivedEvent;
        private USBDetectorEventHandler masterUSBDeviceRemovedEvent;
        private USBDetectorEventHandler slaveUSBDeviceArrivedEvent;
        private USBDetectorEventHandler slaveUSBDeviceRemovedEvent;

        #endregion

        #region USB Event Properties

        /// <summary>
        /// Lock-free subscribe: the combined delegate is published with CompareExchange only if the
        /// field still holds the snapshot it was built from.
        /// </summary>
        public event USBDetectorEventHandler masterUSBDeviceArrived
        {
            add
            {
                // thread safe add
                USBDetectorEventHandler handler = this.masterUSBDeviceArrivedEvent;
                USBDetectorEventHandler prevHandler;

                // When another thread swapped the field first, CompareExchange returns that newer
                // value, which no longer equals prevHandler, and the loop retries on it.
                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Combine(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.masterUSBDeviceArrivedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }

            // Mirror of add using Delegate.Remove. Removing a handler that was never added leaves
            // the list as it is.
            remove
            {
                // thread safe remove
                USBDetectorEventHandler handler = this.masterUSBDeviceArrivedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Remove(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.masterUSBDeviceArrivedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }
        }
        /// <summary>
        /// Same compare-and-swap pattern, applied to masterUSBDeviceRemovedEvent.
        /// </summary>
        public event USBDetectorEventHandler masterUSBDeviceRemoved
        {
            add
            {
                // thread safe add
                USBDetectorEventHandler handler = this.masterUSBDeviceRemovedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Combine(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.masterUSBDeviceRemovedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }

            remove
            {
                // thread safe remove
                USBDetectorEventHandler handler = this.masterUSBDeviceRemovedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Remove(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.masterUSBDeviceRemovedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }
        }

        /// <summary>
        /// Same pattern for the slave arrival field. A non-null value here diverts arrivals away
        /// from the masters.
        /// </summary>
        public event USBDetectorEventHandler slaveUSBDeviceArrived
        {
            add
            {
                // thread safe add
                USBDetectorEventHandler handler = this.slaveUSBDeviceArrivedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Combine(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.slaveUSBDeviceArrivedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }

            remove
            {
                // thread safe remove
                USBDetectorEventHandler handler = this.slaveUSBDeviceArrivedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Remove(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.slaveUSBDeviceArrivedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }
        }
        /// <summary>
        /// Same pattern for the slave removal field. A non-null value here diverts removals away
        /// from the masters.
        /// </summary>
        public event USBDetectorEventHandler slaveUSBDeviceRemoved
        {
            add
            {
                // thread safe add
                USBDetectorEventHandler handler = this.slaveUSBDeviceRemovedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Combine(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.slaveUSBDeviceRemovedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }

            remove
            {
                // thread safe remove
                USBDetectorEventHandler handler = this.slaveUSBDeviceRemovedEvent;
                USBDetectorEventHandler prevHandler;

                do
                {
                    prevHandler = handler;
                    USBDetectorEventHandler newHandler =
                        (USBDetectorEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked
                        .CompareExchange<USBDetectorEventHandler>(
                            ref this.slaveUSBDeviceRemovedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }
        }

        #endregion

        /// <summary>
        /// Drive letters that arrived while slaves were active and are waiting to be replayed to
        /// the masters. A letter sits in at most one of the two cache lists, because each insert
        /// first deletes it from the other list.
        /// </summary>
        List<char> cacheMasterUSBDeviceArrived = new List<char>();
        List<char> cacheMasterUSBDeviceRemoved = new List<char>();
        /// <summary>
        /// Guards dispatch and both caches. Monitor reentrancy lets
        /// RaiseEventForCurrentlyConnectedDevices call usbHook_DeviceArrived while holding it.
        /// </summary>
        private object lockVar = new object();

        #endregion

        /// <summary>
        /// The private constructor and the eagerly built static field make Instance the only object
        /// of this type.
        /// </summary>
        private USBDeviceListener() { }
        private static USBDeviceListener instance = new USBDeviceListener();
        public static USBDeviceListener Instance
        {
            get
            {
                return instance;
            }
        }

        private USBHook usbHook = null;

        /// <summary>
        /// This overload matches the USBHook callback signature. Real hook events are always
        /// cached.
        /// </summary>
        private void usbHook_DeviceArrived(char driveLetter)
        {
            usbHook_DeviceArrived(driveLetter, true);
        }

        /// <summary>
        /// The route depends on the slave arrival field only: if it is null the masters get the
        /// letter, otherwise the slaves do. Handler exceptions are logged so the hook thread
        /// carries on.
        /// </summary>
        private void usbHook_DeviceArrived(char driveLetter, bool cacheEvent)
        {
            lock(lockVar)
            {
                if (slaveUSBDeviceArrivedEvent == null)
                {
                    try
                    {
                        if (masterUSBDeviceArrivedEvent != null)
                        {
                            this.masterUSBDeviceArrivedEvent((char)driveLetter);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError("USBDeviceListener.usbHook_DeviceArrived-RaiseMaster", ex.Message, ex.StackTrace);
                    }
                }
                else
                {
                    // Synthetic arrivals from RaiseEventForCurrentlyConnectedDevices pass false.
                    // They reach the slaves but are not replayed to the masters later.
                    if (cacheEvent)
                    {
                        InsertCachedArrivedEventToList(driveLetter);
                    }
                    try
                    {
                        slaveUSBDeviceArrivedEvent((char)driveLetter);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError("USBDeviceListener.usbHook_DeviceRemoved-RaiseSlave", ex.Message, ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Same routing as arrivals, keyed on the slave removal field. Removals delivered to slaves
        /// are always cached.
        /// </summary>
        private void usbHook_DeviceRemoved(char driveLetter)
        {
            lock(lockVar)
            {
                if (slaveUSBDeviceRemovedEvent == null)
                {
                    try
                    {
                        if (masterUSBDeviceRemovedEvent != null)
                        {
                            this.masterUSBDeviceRemovedEvent((char)driveLetter);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError("USBDeviceListener.usbHook_DeviceRemoved-RaiseMaster", ex.Message, ex.StackTrace);
                    }
                }
                else
                {
                    InsertCachedRemovedEventToList(driveLetter);
                    try
                    {
                        slaveUSBDeviceRemovedEvent((char)driveLetter);
                    }
                    catch(Exception ex)
                    {
                        Logger.LogError("USBDeviceListener.usbHook_DeviceRemoved-RaiseSlave", ex.Message, ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Records the net latest state for a letter. Example: with slaves active, E arrives, is
        /// removed, then arrives again: the arrived list holds E and the removed list is empty.
        /// </summary>
        private void InsertCachedArrivedEventToList(char driveLetter)
        {
            lock (lockVar)
            {
                if (cacheMasterUSBDeviceRemoved.Contains(driveLetter))
                {
                    cacheMasterUSBDeviceRemoved.Remove(driveLetter);
                }
                if (!cacheMasterUSBDeviceArrived.Contains(driveLetter))
                {
                    cacheMasterUSBDeviceArrived.Add(driveLetter);
                }
            }
        }
        /// <summary>
        /// Takes no lock of its own. Its one caller, usbHook_DeviceRemoved, already holds lockVar.
        /// </summary>
        private void InsertCachedRemovedEventToList(char driveLetter)
        {
            if (cacheMasterUSBDeviceArrived.Contains(driveLetter))
            {
                cacheMasterUSBDeviceArrived.Remove(driveLetter);
            }
            if (!cacheMasterUSBDeviceRemoved.Contains(driveLetter))
            {
                cacheMasterUSBDeviceRemoved.Add(driveLetter);
            }
        }

        #region ClearSlaveEvents()
        /// <summary>
        /// With no argument, the masters are brought up to date with what happened while the slaves
        /// were attached.
        /// </summary>
        public void ClearSlaveEvents()
        {
            ClearSlaveEvents(true);
        }
        /// <summary>
        /// The slave fields are nulled first, so events arriving from now on go to the masters even
        /// while the replay runs.
        /// </summary>
        public void ClearSlaveEvents(bool raiseCachedEvents)
        {
            this.slaveUSBDeviceArrivedEvent = null;
            this.slaveUSBDeviceRemovedEvent = null;
            if (raiseCachedEvents)
            {
                RaiseCachedEvents();
            }
        }
        /// <summary>
        /// The caches are copied and cleared under the lock, and the handlers run outside it, so a
        /// new hook event during replay can add fresh cache entries without being lost. Exceptions
        /// thrown by master handlers are not caught here and reach the caller of ClearSlaveEvents.
        /// </summary>
        private void RaiseCachedEvents()
        {
            char[] cacheMasterRemovedDefferedItems = new char[0];
            char[] cacheMasterArrivedDefferedItems = new char[0];
            lock (lockVar)
            {
                cacheMasterRemovedDefferedItems = new char[cacheMasterUSBDeviceRemoved.Count];
                cacheMasterArrivedDefferedItems = new char[cacheMasterUSBDeviceArrived.Count];
                cacheMasterUSBDeviceRemoved.CopyTo(cacheMasterRemovedDefferedItems);
                cacheMasterUSBDeviceArrived.CopyTo(cacheMasterArrivedDefferedItems);
                cacheMasterUSBDeviceArrived.Clear();
                cacheMasterUSBDeviceRemoved.Clear();
            }

            // Removals are replayed before arrivals. Each cache holds distinct letters, so each
            // master handler gets every letter at most once.
            foreach (char driveLetter in cacheMasterRemovedDefferedItems)
            {
                if (masterUSBDeviceRemovedEvent != null)
                {
                    this.masterUSBDeviceRemovedEvent((char)driveLetter);
                }
            }
            foreach (char driveLetter in cacheMasterArrivedDefferedItems)
            {
                if (masterUSBDeviceArrivedEvent != null)
                {
                    this.masterUSBDeviceArrivedEvent((char)driveLetter);
                }
            }
        }
        #endregion

        #region RaiseEventForCurrentlyConnectedDevices()
        public void RaiseEventForCurrentlyConnectedDevices()
        {
            RaiseEventForCurrentlyConnectedDevices(null);
        }

        /// <summary>
        /// Null means every qualifying removable drive. Otherwise only a drive whose encoded serial
        /// from Helpers.GetEncodedUSBSerialNumber equals the given text is raised.
        /// </summary>
        public void RaiseEventForCurrentlyConnectedDevices(string md5USBDiskSerial)
        {
            lock (lockVar)
            {
                try
                {
                    // Each entry's first character is used as the drive letter, for example 'E'
                    // from a root such as "E:\".
                    foreach (string drive in DriveLetter.GetLogicalDrives())
                    {
                        try
                        {
                            // For each drive in this system.
                            if (DriveLetter.IsRemovable(drive[0]))
                            {
                                // the drive is a removable drive. exclude it,
                                // when the drive is mounted by cryptbox.
                                bool exclude = false;
                                // Only open NonSysSafeDrive volumes count here, and letters are
                                // compared case-insensitively. A match means the drive is mounted
                                // by CryptBox and is skipped.
                                foreach (SafeDrive safeDrive in SafeDriveVolumeManager.Instance.SafeDrives)
                                {
                                    if (safeDrive is NonSysSafeDrive)
                                    {
                                        NonSysSafeDrive nonSysSafeDrive = (NonSysSafeDrive)safeDrive;
                                        if (nonSysSafeDrive.IsOpen)
                                        {
                                            if (Char.ToUpper(nonSysSafeDrive.DriveLetter) == Char.ToUpper(drive[0]))
                                            {
                                                // the drive is a mounted cryptbox drive -> exclude it
                                                exclude = true;
                                            }
                                        }
                                    }
                                }
                                if (exclude) continue;
                                if (md5USBDiskSerial == null || (md5USBDiskSerial != null && md5USBDiskSerial == Helpers.GetEncodedUSBSerialNumber(drive)) || md5USBDiskSerial == null)
                                {
                                    // Passing false routes the event like a real arrival but keeps
                                    // it out of the replay cache.
                                    usbHook_DeviceArrived(char.Parse(drive.Substring(0, 1)), false);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one drive, such as a serial lookup error, is logged,
                            // and the remaining drives are still processed.
                            Logger.LogError("Obrotia.CryptBox.Framework.USBDeviceListener-foreach", ex.Message, ex.StackTrace);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError("Obrotia.CryptBox.Framework.USBDeviceListener", ex.Message, ex.StackTrace);
                }
            }
        }
        #endregion

        /// <summary>
        /// Each call creates a new hook and attaches to it. The single-argument arrival overload is
        /// the one bound here.
        /// </summary>
        public void StartListening()
        {
            usbHook = new USBHook();
            usbHook.DeviceArrived += new USBDetectorEventHandler(usbHook_DeviceArrived);
            usbHook.DeviceRemoved += new USBDetectorEventHandler(usbHook_DeviceRemoved);
        }

        /// <summary>
        /// Before StartListening runs, usbHook is null. The resulting exception is caught and
        /// logged like any other disposal failure.
        /// </summary>
        public void Dispose()
        {
            try
            {
                usbHook.Dispose();
            }
            catch (Exception ex)
            {
                Logger.LogError("USBDeviceListener.Dispose()", ex.Message, ex.StackTrace);
            }
        }

        public delegate void USBEvent(USBType usbType, string data);
    }
}
