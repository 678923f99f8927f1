/*
 * Routes iPod connect and disconnect notices from an IpodHook to two tiers of subscribers, master
 * and slave. While a slave arrival handler is attached, notices go to the slave tier and are
 * recorded in two serial lists instead of reaching master handlers. Otherwise they go straight to
 * master handlers. ClearSlaveEvents detaches the slave tier and by default replays the recorded
 * serials to master handlers, arrivals first. StartListening connects the hook, and
 * RaiseEventForCurrentlyConnectedDevice replays arrivals for devices already attached, with one
 * lock object guarding routing and the lists.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using Obrotia.Logging;
using System.Threading;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
	public class IpodDeviceListener
	{
		#region Singleton
		/// <summary>
		/// Static initialisation creates the single instance once, on first use of the type, and
		/// the private constructor blocks any other.
		/// </summary>
		private static IpodDeviceListener instance = new IpodDeviceListener();

		private IpodDeviceListener()
		{
		}

		public static IpodDeviceListener Instance
		{
			get
			{
				return instance;
			}
		}
		#endregion

		private IpodHook.IpodEvent masterIpodArrivedHandler;
		private IpodHook.IpodEvent masterIpodRemovedHandler;
		private IpodHook.IpodEvent slaveIpodArrivedHandler;
		private IpodHook.IpodEvent slaveIpodRemovedHandler;
		private IpodHook ipodHook;

		List<string> cacheMasterIpodArrived = new List<string>();
		List<string> cacheMasterIpodRemoved = new List<string>();

		private object lockVar = new object();

		public event IpodHook.IpodEvent masterIpodArrived
		{

			// The loop rebuilds the combined delegate and retries until CompareExchange confirms
			// no other thread swapped the field in between, so concurrent subscriptions are not
			// lost. The other three events repeat this pattern on their own fields.
			add
			{
				var current = masterIpodArrivedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref masterIpodArrivedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
			// This is the same retry loop using Delegate.Remove. Removing a handler that is not
			// attached leaves the list unchanged, and removing the last handler leaves the field
			// null.
			remove
			{
				var current = masterIpodArrivedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref masterIpodArrivedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
		}
		public event IpodHook.IpodEvent masterIpodRemoved
		{

			add
			{
				var current = masterIpodRemovedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref masterIpodRemovedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
			remove
			{
				var current = masterIpodRemovedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref masterIpodRemovedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
		}
		public event IpodHook.IpodEvent slaveIpodArrived
		{

			add
			{
				var current = slaveIpodArrivedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref slaveIpodArrivedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
			remove
			{
				var current = slaveIpodArrivedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref slaveIpodArrivedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
		}
		public event IpodHook.IpodEvent slaveIpodRemoved
		{

			add
			{
				var current = slaveIpodRemovedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref slaveIpodRemovedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
			remove
			{
				var current = slaveIpodRemovedHandler;
				IpodHook.IpodEvent previous;
				do
				{
					previous = current;
					var combined = (IpodHook.IpodEvent)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref slaveIpodRemovedHandler, combined, previous);
				} while ((object)current != (object)previous);
			}
		}

		private void ipodHook_IpodArrived(string serial)
		{
			this.ipodHook_IpodArrived(serial, true);
		}
		/// <summary>
		/// cacheEvent is false when already connected devices are replayed, so those replays reach
		/// the slave tier without being recorded for later replay to master handlers.
		/// </summary>
		private void ipodHook_IpodArrived(string serial, bool cacheEvent)
		{
			Monitor.Enter(this.lockVar);
			try
			{
				// Trigger slave event, if someone is listening
				// hide master event when slave event is triggered
				// when the slave event listener is removed, then trigger the master event
				// otherwise trigger master event
				if (this.slaveIpodArrivedHandler == null)
				{
					if (masterIpodArrivedHandler != null)
					{
						masterIpodArrivedHandler(serial);
					}
				}
				else
				{
					// The serial is recorded before the slave handler runs, so it stays queued for
					// master replay even if that handler throws.
					if (cacheEvent) InsertCachedArrivedEventToList(serial);
					slaveIpodArrivedHandler(serial);
				}
			}
			finally
			{
				Monitor.Exit(this.lockVar);
			}
		}

		private void ipodHook_IpodRemoved(string serial)
		{
			// Removal notices are routed by whether a slave arrival handler is attached. In that
			// case the serial is recorded even when no slave removal handler exists, and it later
			// replays to master removal handlers.
			Monitor.Enter(this.lockVar);
			try
			{
				// Trigger slave event, if someone is listening
				// hide master event when slave event is triggered
				// when the slave event listener is removed, then trigger the master event
				// otherwise trigger master event
				if (this.slaveIpodArrivedHandler == null)
				{
					if (masterIpodRemovedHandler != null)
					{
						masterIpodRemovedHandler(serial);
					}
				}
				else
				{
					InsertCachedRemovedEventToList(serial);
					if (slaveIpodRemovedHandler != null) slaveIpodRemovedHandler(serial);
				}
			}
			finally
			{
				Monitor.Exit(this.lockVar);
			}
		}

		/// <summary>
		/// This runs with the lock already held, and Monitor is re-entrant on the same thread, so
		/// the nested Enter does not block. An arrival drops any pending removal of the same
		/// serial, so remove then arrive replays only the arrival. A repeated serial is stored
		/// once.
		/// </summary>
		private void InsertCachedArrivedEventToList(string serial)
		{
			Monitor.Enter(this.lockVar);
			try
			{
				if (!this.cacheMasterIpodArrived.Contains(serial)) this.cacheMasterIpodArrived.Add(serial);
				this.cacheMasterIpodRemoved.Remove(serial);
			}
			finally
			{
				Monitor.Exit(this.lockVar);
			}
		}
		/// <summary>
		/// A removal leaves a pending arrival of the same serial in place, so arrive then remove
		/// replays both, arrival first.
		/// </summary>
		private void InsertCachedRemovedEventToList(string serial)
		{
			Monitor.Enter(this.lockVar);
			try
			{
				if (!this.cacheMasterIpodRemoved.Contains(serial))
					this.cacheMasterIpodRemoved.Add(serial);
			}
			finally
			{
				Monitor.Exit(this.lockVar);
			}
		}

		public void ClearSlaveEvents()
		{
			this.ClearSlaveEvents(true);
		}
		/// <summary>
		/// Clearing the slave fields first means notices arriving after this point go straight to
		/// master handlers. Passing false keeps the recorded serials until a later call with true
		/// replays them.
		/// </summary>
		public void ClearSlaveEvents(bool raiseCachedEvents)
		{
			// clear slave event listeners
			this.slaveIpodArrivedHandler = null;
			this.slaveIpodRemovedHandler = null;

			if (raiseCachedEvents) this.RaiseCachedEvents();
		}

		/// <summary>
		/// Copies and clears the lists under the lock, then invokes master handlers outside it, so
		/// notices recorded during the replay wait for the next one. For example, cached arrivals A
		/// and B and a cached removal C raise arrived(A), arrived(B), removed(C).
		/// </summary>
		private void RaiseCachedEvents()
		{
			string[] arrivedDevices = new string[] { };
			string[] removedDevices = new string[] { };

			Monitor.Enter(this.lockVar);
			try
			{
				// copy the cache to local variables
				arrivedDevices = new string[this.cacheMasterIpodArrived.Count];
				// Sizing the arrays from the current counts inside the lock keeps CopyTo from
				// meeting a list that changed size.
				removedDevices = new string[this.cacheMasterIpodRemoved.Count];
				this.cacheMasterIpodArrived.CopyTo(arrivedDevices);
				this.cacheMasterIpodRemoved.CopyTo(removedDevices);

				// delete the cache
				this.cacheMasterIpodArrived.Clear();
				this.cacheMasterIpodRemoved.Clear();
			}
			finally
			{
				Monitor.Exit(this.lockVar);
			}

			// raise the arrived events
			foreach (string serial in arrivedDevices)
			{
				if (this.masterIpodArrivedHandler != null) this.masterIpodArrivedHandler(serial);
			}
			// raise the removed events
			foreach (string serial in removedDevices)
			{
				if (this.masterIpodRemovedHandler != null) this.masterIpodRemovedHandler(serial);
			}
		}
		public void RaiseEventsForCurrentlyConnectedDevices()
		{
			this.RaiseEventForCurrentlyConnectedDevice(null);
		}
		/// <summary>
		/// A null filter replays every connected serial. Otherwise only serials whose value from
		/// Helpers.GetDoubleHashedIpodSerialNumber equals md5IpodSerial are replayed. Each replay
		/// goes through normal routing with recording turned off.
		/// </summary>
		public void RaiseEventForCurrentlyConnectedDevice(string md5IpodSerial)
		{
			Monitor.Enter(this.lockVar);
			try
			{
				foreach (string serial in IpodHook.GetIpodSerialList())
				{
					bool md5IpodSerialFitsWithIpodSerial = md5IpodSerial != null && md5IpodSerial == Helpers.GetDoubleHashedIpodSerialNumber(serial);
					bool noEventFilterDefined = md5IpodSerial == null;
					if (md5IpodSerialFitsWithIpodSerial || noEventFilterDefined) ipodHook_IpodArrived(serial, false);
				}
			}
			finally
			{
				Monitor.Exit(this.lockVar);
			}
		}

		public void StartListening()
		{
			try
			{
				// A failure here is logged rather than thrown, so callers cannot tell from this
				// method whether the hook started.
				ipodHook = new IpodHook();
				ipodHook.Start(new IpodHook.IpodEvent(this.ipodHook_IpodArrived), new IpodHook.IpodEvent(this.ipodHook_IpodRemoved));
			}
			catch (Exception ex)
			{
				Logger.LogError("IpodDeviceListener.StartListening()", ex.Message, ex.StackTrace);
			}
		}
		public void StopListening()
		{
			try
			{
				// If StartListening never ran, ipodHook is null here, and the resulting exception
				// is caught and logged like any other.
				ipodHook.Stop();
			}
			catch (Exception ex)
			{
				Logger.LogError("IpodDeviceListener.StopListening()", ex.Message, ex.StackTrace);
			}
		}
	}
}
