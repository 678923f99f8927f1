/*
 * Tracks which Apple USB devices are attached, by watching WMI USB controller events and reporting
 * each device's serial through two caller-supplied callbacks. Start takes a snapshot of the
 * serials already present, stores the callbacks and starts a watcher that polls for
 * Win32_USBControllerDevice changes. Each event runs UsbDeviceEvent on a WMI thread. That method
 * adds serials not seen before and reports them as arrivals, and when the device lookup fails it
 * calls RemoveMissingIpods to compare the stored list with a fresh scan and report what vanished.
 * Both methods share ipodSerialList under lockVar. Stop clears the callbacks and tears down the
 * watcher.
 */
extern alias WmiDisks;
using System;
using System.Collections.Generic;
using WmiDisks::System.Management;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public class IpodHook
    {
        #region Private members

        /// <summary>
        /// Created in Start and released in Stop; it stays null if Start is never called.
        /// </summary>
        private ManagementEventWatcher managementEventWatcher;

        /// <summary>
        /// Serials already reported, or present when Start ran. Start replaces it with a fresh
        /// snapshot, and after that it is read and changed only under lockVar.
        /// </summary>
        private List<string> ipodSerialList = new List<string>();

        /// <summary>
        /// Monitor locks are reentrant, so UsbDeviceEvent can call RemoveMissingIpods while it
        /// already holds this lock.
        /// </summary>
        private object lockVar = new object();

        #endregion

        #region Ipod Events
        /// <summary>
        /// Callback signature; it receives the serial text cut from a device's PNP id.
        /// </summary>
        public delegate void IpodEvent(string serial);

        /// <summary>
        /// Backing delegates. The handlers invoke them directly, and Stop sets them to null
        /// directly, bypassing the event accessors.
        /// </summary>
        IpodEvent ipodArrivedEvent;
        IpodEvent ipodRemovedEvent;

        /// <summary>
        /// Lock-free subscribe: it builds the combined delegate from a snapshot, then publishes it
        /// only if the field still holds that snapshot.
        /// </summary>
        private event IpodEvent IpodArrivedEvent
        {
            add
            {
                // thread safe add
                IpodEvent handler = this.ipodArrivedEvent;
                IpodEvent prevHandler;

                // CompareExchange returns the value it found. If another thread changed the field
                // in the meantime, that value differs from prevHandler and the loop retries with
                // it, so no concurrent subscription is lost.
                do
                {
                    prevHandler = handler;
                    IpodEvent newHandler =
                        (IpodEvent)Delegate.Combine(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<IpodEvent>(
                            ref this.ipodArrivedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }

            // Same compare-and-swap retry as add, but it uses Delegate.Remove, which leaves the
            // list unchanged when value is not subscribed.
            remove
            {
                // thread safe remove
                IpodEvent handler = this.ipodArrivedEvent;
                IpodEvent prevHandler;

                do
                {
                    prevHandler = handler;
                    IpodEvent newHandler =
                        (IpodEvent)Delegate.Remove(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<IpodEvent>(
                            ref this.ipodArrivedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }
        }

        /// <summary>
        /// Same lock-free accessor pattern as IpodArrivedEvent, applied to the removal callback
        /// field.
        /// </summary>
        private event IpodEvent IpodRemovedEvent
        {
            add
            {
                // thread safe add
                IpodEvent handler = this.ipodRemovedEvent;
                IpodEvent prevHandler;

                do
                {
                    prevHandler = handler;
                    IpodEvent newHandler =
                        (IpodEvent)Delegate.Combine(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<IpodEvent>(
                            ref this.ipodRemovedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }

            remove
            {
                // thread safe remove
                IpodEvent handler = this.ipodRemovedEvent;
                IpodEvent prevHandler;

                do
                {
                    prevHandler = handler;
                    IpodEvent newHandler =
                        (IpodEvent)Delegate.Remove(prevHandler, value);

                    handler = System.Threading.Interlocked
                        .CompareExchange<IpodEvent>(
                            ref this.ipodRemovedEvent, newHandler, prevHandler);
                }
                while (handler != prevHandler);
            }
        }

        #endregion

        /// <summary>
        /// Call it once before any events are expected. The watcher's events only start flowing
        /// after managementEventWatcher.Start succeeds.
        /// </summary>
        internal void Start(
           IpodEvent ipodArrivedEvent, 
           IpodEvent ipodRemovedEvent)
        {
            // Taking the snapshot first means devices that are already attached are treated as
            // known, so a later event for them hits the Contains check and raises no arrival.
            ipodSerialList = GetIpodSerialList();

            // These go through the private event accessors, so each callback is appended to
            // whatever is already stored.
            this.IpodArrivedEvent += ipodArrivedEvent;
            this.IpodRemovedEvent += ipodRemovedEvent;

            try
            {
                WqlEventQuery wqlEventQuery = new WqlEventQuery();
                // __InstanceOperationEvent matches creation, deletion and modification of
                // instances, so one watcher covers both plug-in and removal.
                wqlEventQuery.EventClassName = "__InstanceOperationEvent";
                // WITHIN polling interval: WMI checks for changes every 3 seconds, so reports can
                // lag by up to that long.
                wqlEventQuery.WithinInterval = new TimeSpan(0, 0, 3);
                wqlEventQuery.Condition = @"TargetInstance ISA 'Win32_USBControllerDevice' ";
                managementEventWatcher = new ManagementEventWatcher(wqlEventQuery);
                managementEventWatcher.EventArrived += new EventArrivedEventHandler(UsbDeviceEvent);
                managementEventWatcher.Start();

            }
            catch (Exception)
            {
                // Any failure while building or starting the watcher is swallowed. Stop then
                // clears the callbacks, so nothing is reported afterwards.
                Stop();
            }
        }

        internal void Stop()
        {
            // Clearing the fields directly silences any handler already running, because both
            // handlers check for null before invoking.
            ipodArrivedEvent = null;
            ipodRemovedEvent = null;

            if (managementEventWatcher!=null)
            {
                // This removes the handler added in Start. Delegate equality on the same target
                // and method makes the new instance match the one added there.
                managementEventWatcher.EventArrived -= new EventArrivedEventHandler(UsbDeviceEvent);
                managementEventWatcher.Stop();
                managementEventWatcher.Dispose();
            }
        }

        /// <summary>
        /// Reconciles ipodSerialList against a fresh scan. Example: stored {A, B}, scan {B}: A is
        /// removed from the list and the removed callback gets "A".
        /// </summary>
        private void RemoveMissingIpods()
        {
            lock (lockVar)
            {
                var currentIPods = GetIpodSerialList();
                // The loop iterates over a copy because it removes entries from ipodSerialList
                // while walking, which would invalidate a live enumerator.
                var missingIPods = new string[ipodSerialList.Count];
                ipodSerialList.CopyTo(missingIPods);
                foreach (string ipodSerialItem in missingIPods)
                {
                    if (!currentIPods.Contains(ipodSerialItem))
                    {
                        ipodSerialList.Remove(ipodSerialItem);
                        // Fire the Ipod removed event
                        if (ipodRemovedEvent != null)
                        {
                            ipodRemovedEvent(ipodSerialItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a WMI thread for every matching USB change. The whole body holds lockVar, so
        /// events are handled one at a time and callbacks run inside the lock.
        /// </summary>
        private void UsbDeviceEvent(object sender, EventArrivedEventArgs e)
        {
            lock (lockVar)
            {
                // TargetInstance is the Win32_USBControllerDevice association. Its Dependent
                // property holds the object path of the attached device entity.
                ManagementBaseObject mbo = (ManagementBaseObject)e.NewEvent["TargetInstance"];
                Logger.LogInfo("Looking for iPod Devices");
                try
                {
                    using (ManagementObject mo = new ManagementObject(mbo["Dependent"].ToString()))
                    {
                        Logger.LogInfo("Looking for iPod Devices2");
                        try
                        {
                            // This loads the device's properties. A failed load is taken as a sign
                            // a device went away, so the stored list is reconciled, and the loop
                            // below still runs.
                            mo.Get();
                        }
                        catch
                        {
                            RemoveMissingIpods();
                        }
                        // The flag carries a Name match forward: a PNPDEVICEID property is used
                        // only if a NAME containing "APPLE" (case-insensitive) was enumerated
                        // before it.
                        bool isIpod = false;
                        foreach (PropertyData pd in mo.Properties)
                        {
                            Logger.LogInfo("Looking for iPod Devices3");
                            if (pd.Name.ToUpper() == "NAME")
                                if (pd.Value.ToString().ToUpper().Contains("APPLE"))
                                    isIpod = true;
                            Logger.LogInfo("Looking for iPod Devices4");
                            if (isIpod && pd.Name.ToUpper() == "PNPDEVICEID")
                            {
                                Logger.LogInfo("Looking for iPod Devices5");
                                isIpod = false;
                                String resolvedSerial = pd.Value.ToString();
                                // Serial cut. For "X\Y\ABC&2": the last backslash is before ABC
                                // and the last '&' comes after it, so the text is first cut to
                                // "X\Y\ABC" and then to "ABC". With no '&' after the backslash,
                                // only the second cut applies.
                                int serialStart = resolvedSerial.LastIndexOf("\\");
                                int serialEnd = resolvedSerial.LastIndexOf("&");
                                if (serialEnd > serialStart)
                                    resolvedSerial = resolvedSerial.Substring(0, serialEnd);
                                resolvedSerial = resolvedSerial.Substring(serialStart + 1, resolvedSerial.Length - serialStart - 1);
                                // A known serial ends the scan of this device without raising an
                                // event. Unlike GetIpodSerialList, no minimum length is checked
                                // here.
                                if (ipodSerialList.Contains(resolvedSerial))
                                    break;
                                ipodSerialList.Add(resolvedSerial);

                                if (ipodArrivedEvent != null)
                                    ipodArrivedEvent(resolvedSerial);
                                Logger.LogInfo("Looking for iPod Devices6");
                            }    
                        }
                    }
                }
                catch (Exception ex)
                {                   
                    // Any failure building or reading the device is logged. The event is then
                    // dropped, and the watcher keeps running.
                    Logger.LogError("IpodHook.UsbDeviceEvent()", ex.Message, ex.StackTrace);                   
                }
            }
        }

        /// <summary>
        /// Static one-shot scan: it enumerates every USB controller association, reads each
        /// dependent device and returns the distinct serials of devices whose name contains
        /// "APPLE". Errors are logged rather than thrown, so the result may be partial or empty.
        /// </summary>
        public static List<string> GetIpodSerialList()
        {
            List<string> usbSerialList = new List<string>();
            ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_USBControllerDevice");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            // Process usbController in searcher.Get()  
            using (ManagementObjectCollection collection = searcher.Get())
            {
                try
                {
                    foreach (ManagementObject managementObject in collection)
                    {
                        try
                        {
                            using (ManagementObject mo = new ManagementObject(managementObject["Dependent"].ToString()))
                            {
                                try
                                {
                                    mo.Get();
                                }
                                catch (Exception ex)
                                {
                                    // A failed load is logged, and the property loop below still
                                    // runs for this device.
                                    Logger.LogError("Framework.IpodHook.GetIpodSerialList()", ex.Message, ex.StackTrace);
                                }
                                bool isIpod = false;
                                foreach (PropertyData pd in mo.Properties)
                                {
                                    if (pd.Name.ToUpper() == "NAME" &&
                                        pd.Value.ToString().ToUpper().Contains("APPLE")) isIpod = true;
                                    if (isIpod && pd.Name.ToUpper() == "PNPDEVICEID")
                                    {
                                        isIpod = false;
                                        String resolvedSerial = pd.Value.ToString();
                                        int serialStart = resolvedSerial.LastIndexOf("\\");
                                        int serialEnd = resolvedSerial.LastIndexOf("&");
                                        if (serialEnd > serialStart)
                                            resolvedSerial = resolvedSerial.Substring(0, serialEnd);
                                        resolvedSerial = resolvedSerial.Substring(serialStart + 1,
                                                                                  resolvedSerial.Length - serialStart -
                                                                                  1);
                                        // Serials shorter than 3 characters and duplicates are
                                        // skipped. Either case ends the property loop for this
                                        // device.
                                        if (resolvedSerial.Length < 3 || usbSerialList.Contains(resolvedSerial))
                                            break;
                                        usbSerialList.Add(resolvedSerial);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failure on one device is logged, and the scan moves on to the next
                            // association.
                            Logger.LogError("IpodHook.GetIpodSerialList()", ex.Message, ex.StackTrace);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This catch covers a failure while enumerating the collection itself, and
                    // whatever was gathered so far is still returned.
                    Logger.LogError("IpodHook.GetIpodSerialList()", ex.Message, ex.StackTrace);
                }
            }
            return usbSerialList;
        }

        ~IpodHook()
        {
            // The finalizer only references the watcher field. It does not stop or dispose it,
            // which is left to Stop.
            GC.KeepAlive(managementEventWatcher);
        }        
    }
}
