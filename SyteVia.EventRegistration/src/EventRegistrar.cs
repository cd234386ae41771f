/*
 * Tracks which clients are subscribed to which hardware events on the I/O server, and turns raw
 * encoder states into per-direction indices. Subscription requests pass through ExpandEvents,
 * which remaps CB switch indices, registers encoder decoders in activeEncoders and splits each
 * encoder into two descriptors before they become keys in clientsByEvent. Lookups run as tasks on
 * the concurrent side of one scheduler pair, while adds, removes and Clear run on its exclusive
 * side, so the plain dictionaries and sets are never written while being read. Argument errors go
 * to telemetry before being thrown or set on the returned task.
 */
using SDK = SyteVia.SDK;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVia.EventRegistration
{
	// Auxiliary structure used to identify a device - chip pair
	internal struct DeviceAddress : IEquatable<DeviceAddress>
	{
		public static DeviceAddress Empty;

		// At the moment, four bytes are enough to indentify any SyteVia device:
		// - Low byte - device type (see SDK.DeviceType)
		// - Byte no. 2 - always zero
		// - Byte no. 3 - chip address (0..255)
		// - Byte no. 4 - always zero
		private readonly int address;

		public DeviceAddress(SDK.DeviceType device, int chipAddress)
		{
			// BitConverter follows machine byte order; on a little-endian machine device value 3
			// and chip 5 give bytes {3,0,5,0}, that is 0x00050003. The byte cast keeps only the
			// low 8 bits of chipAddress, so 256 and 0 yield the same address.
			this.address = BitConverter.ToInt32(new byte[] { (byte)device, 0x00, (byte)chipAddress, 0x00 }, 0);
		}

		public override bool Equals(object obj)
		{
			// The unboxing cast assumes obj is a DeviceAddress.
			return Equals((DeviceAddress)obj);
		}

		public override int GetHashCode()
		{
			return this.address.GetHashCode();
		}

		public override string ToString()
		{
			// Splits the value back into bytes in the same order the constructor used, so element
			// 0 is the device and element 2 is the chip.
			byte[] tempBytes = BitConverter.GetBytes(address);

			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}", (SDK.DeviceType)tempBytes[0], (int)tempBytes[2]);
		}

		public bool Equals(DeviceAddress other)
		{
			return (this.address == other.address);
		}
	}

	// Keeps all bits and pieces regarding processing of event registration on the I/O server side
	internal static class EventRegistrar
	{
		/// <summary>
		/// Lets clientsByEvent match a stored key with a separately built descriptor, such as the
		/// CB switch that ExpandEvents recreates, by comparing fields instead of references.
		/// </summary>
		private class EventDescriptorComparer : IEqualityComparer<SDK.IEventDescriptor>
		{
			// Two descriptors are considred equal if they belong to the same chip and 
			// describe an input with the same index
			public bool Equals(SDK.IEventDescriptor x, SDK.IEventDescriptor y)
			{
				return x.ChipAddress == y.ChipAddress && x.Device == y.Device && x.Index == y.Index;
			}

			public int GetHashCode(SDK.IEventDescriptor obj)
			{
				// Equal descriptors have equal field hashes, so the XOR keeps equal keys in the
				// same bucket.
				return obj.ChipAddress.GetHashCode() ^ obj.Device.GetHashCode() ^ obj.Index.GetHashCode();
			}
		}

		/// <summary>
		/// Concurrent-side tasks may run alongside each other but never alongside an exclusive-side
		/// task, and exclusive tasks run one at a time; this is what guards the non-thread-safe
		/// collections below.
		/// </summary>
		private static readonly System.Threading.Tasks.ConcurrentExclusiveSchedulerPair scheduler = new System.Threading.Tasks.ConcurrentExclusiveSchedulerPair();

		/// <summary>
		/// Each set holds the clients of one hardware event; an entry is removed once its set
		/// becomes empty.
		/// </summary>
		private static readonly Dictionary<SDK.IEventDescriptor, HashSet<SDK.IClientDescriptor>> clientsByEvent = new Dictionary<SDK.IEventDescriptor, HashSet<SDK.IClientDescriptor>>(new EventDescriptorComparer());

		// Contains descriptions of all aleady subscribed encoder indices found the data
		private static readonly Dictionary<DeviceAddress, List<SDK.EncoderWrapper>> activeEncoders = new Dictionary<DeviceAddress, List<SDK.EncoderWrapper>>();

		// CB/relay mapping ([input index, output index]).
		// We create it on first access, using Lazy-initialization
		private static readonly Lazy<Dictionary<int, int>> cbMapping =
			new Lazy<Dictionary<int, int>>(() =>
			{
				// A null CBMapping setting produces an empty map, so every CBCTRL switch event is
				// then dropped during expansion.
				int count = SyteVia.Common.SettingsObject.Instance.CBMapping == null ? 0 : SyteVia.Common.SettingsObject.Instance.CBMapping.Length;
				Dictionary<int, int> result = new Dictionary<int, int>(count);

				for (int i = 0; i < count; i++)
				{
					// The key is the position in the settings array and the value is the entry at
					// that position; several inputs may map to one output.
					result.Add(i, SyteVia.Common.SettingsObject.Instance.CBMapping[i]);
				}

				return result;
			}, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);


		internal static System.Threading.Tasks.Task<IEnumerable<SDK.IClientDescriptor>> GetSubscribedClients(SDK.IHardwareEvent hardwareEvent)
		{
			if (hardwareEvent == null)
			{
				var e = new ArgumentNullException("hardwareEvent");
				// Thrown synchronously, before any task is created.
				SDK.Telemetry.TLS.SendExceptionTag(0x2C, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, e);
				throw e;
			}

			return System.Threading.Tasks.Task.Factory.StartNew<IEnumerable<SDK.IClientDescriptor>>(
				() =>
				{
					SDK.IHardwareEventDescriptor desc = hardwareEvent.Event;
					if (!clientsByEvent.ContainsKey(desc))
					{
						// Callers get null, not an empty sequence, when nobody has subscribed to
						// this event.
						return null;
					}

					// Returns a copy taken on the concurrent side, so enumerating it after the task
					// ends is not affected by a later add or remove.
					return clientsByEvent[desc].ToList();
				}, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, scheduler.ConcurrentScheduler);
		}

		internal static System.Threading.Tasks.Task<SDK.IClientDescriptor> GetClientById(int id)
		{
			return System.Threading.Tasks.Task.Factory.StartNew<SDK.IClientDescriptor>(
				() =>
				{
					List<SDK.IClientDescriptor> clients = new List<SDK.IClientDescriptor>();
					foreach (var s in clientsByEvent.Values)
					{
						clients.AddRange(s);
						// Clients subscribed to several events appear in several sets, so
						// duplicates are dropped by default equality before the Id search; the
						// result is null when no client has that Id.
						clients = clients.Distinct().ToList();
					}
					return clients.FirstOrDefault((cd) => cd.Id == id);
				}, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, scheduler.ConcurrentScheduler);
		}

		public static System.Threading.Tasks.Task<bool> AddClientSubscriptionAsync(SDK.IClientDescriptor clientDescriptor, IEnumerable<SDK.IEventDescriptor> events)
		{
			var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
			if (clientDescriptor == null)
			{
				var e = new ArgumentNullException("clientDescriptor");
				SDK.Telemetry.TLS.SendExceptionTag(0x2D, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, e);
				// Argument errors are returned as a faulted task instead of being thrown to the
				// caller.
				tcs.SetException(e);
				return tcs.Task;
			}

			if (events == null)
			{
				var e = new ArgumentNullException("events");
				SDK.Telemetry.TLS.SendExceptionTag(0x2E, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, e);
				tcs.SetException(e);
				return tcs.Task;
			}

			if (!events.Any())
			{
				SDK.Telemetry.TLS.SendTraceTag(0x2F, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, SDK.Telemetry.Verbosity.Critical, "The requested event sequence is empty");
				// An empty request leaves all state untouched and completes with false.
				tcs.SetResult(false);
				return tcs.Task;
			}

			return System.Threading.Tasks.Task.Factory.StartNew<bool>(() =>
			{
				bool newSubscriptionRequestCreated = false;
				// Expanding also registers encoder decoders in activeEncoders, so subscribing to
				// an encoder activates its decoding in GetEncoderIndexAsync.
				var expanded = ExpandEvents(events);
				foreach (var e in expanded)
				{
					if (!clientsByEvent.ContainsKey(e))
					{
						clientsByEvent.Add(e, new HashSet<SDK.IClientDescriptor>());
					}

					HashSet<SDK.IClientDescriptor> clientsPerEvent = clientsByEvent[e];
					if (!clientsPerEvent.Contains(clientDescriptor))
					{
						clientsPerEvent.Add(clientDescriptor);
						// The result is true as soon as at least one event gains this client;
						// re-subscribing to events the client already has yields false.
						newSubscriptionRequestCreated = true;
					}
				}
				// The count is of expanded descriptors, so one encoder request counts as its dual
				// events.
				SDK.Telemetry.TLS.SendTraceTag(0x76, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, SDK.Telemetry.Verbosity.Verbose, "Added {0} events for client {1}", expanded.Count(), clientDescriptor.Id);

				return newSubscriptionRequestCreated;
			}, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, scheduler.ExclusiveScheduler);
		}

		// When the argument is null, cancels all subscriptions for <client>
		public static System.Threading.Tasks.Task<bool> RemoveClientSubscriptionsAsync(SDK.IClientDescriptor client, IEnumerable<SDK.IEventDescriptor> eventSubscriptions = null)
		{
			var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
			if (client == null)
			{
				var e = new ArgumentNullException("client");
				SDK.Telemetry.TLS.SendExceptionTag(0x30, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, e);
				tcs.SetException(e);
				return tcs.Task;
			}

			return System.Threading.Tasks.Task.Factory.StartNew<bool>(() =>
			{
				bool subscriptionRemoved = false;

				Predicate<SDK.IEventDescriptor> pred = null;
				if (eventSubscriptions == null)
				{
					pred = e => true;
				}
				else
				{
					var expanded = ExpandEvents(eventSubscriptions);
					// When eventSubscriptions is empty, ExpandEvents returns null, so the
					// predicate matches nothing and the task completes with false.
					pred = e => expanded != null && expanded.Contains(e);
				}

				// Empty keys are collected and removed after the loop, because clientsByEvent
				// cannot be changed while its Keys are being enumerated.
				List<SDK.IEventDescriptor> eventDescriptorsToRemove = new List<SDK.IEventDescriptor>();
				foreach (var d in clientsByEvent.Keys.Where(k => pred(k)))
				{
					HashSet<SDK.IClientDescriptor> s = clientsByEvent[d];
					if (s.Contains(client))
					{
						s.Remove(client);
						if (!s.Any())
						{
							// An event key stays in the map while any other client still
							// subscribes to it.
							eventDescriptorsToRemove.Add(d);
						}
						subscriptionRemoved = true;
					}
				}

				if (eventDescriptorsToRemove.Any())
				{
					foreach (var d in eventDescriptorsToRemove)
					{
						clientsByEvent.Remove(d);
						// Only the right-turn half of an encoder pair triggers cleanup, and it
						// drops only the wrapper of that encoder at that device address.
						SDK.EncoderRightEventDescriptor erE = d as SDK.EncoderRightEventDescriptor;
						if (erE != null)
						{
							// If there are no more consumers for this encoder, we should remove its reference from 'activeEncoders'
							DeviceAddress da = new DeviceAddress(erE.Device, erE.ChipAddress);
							if (activeEncoders.ContainsKey(da))
							{
								// Wrappers are matched by RightIndex only; once the list for that
								// address empties, the address is dropped so GetEncoderIndexAsync
								// skips it.
								activeEncoders[da].RemoveAll(w => w.RightIndex == erE.Index);
								if (activeEncoders[da].Count == 0)
								{
									activeEncoders.Remove(da);
								}
							}
						}
					}
				}

				return subscriptionRemoved;
			}, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, scheduler.ExclusiveScheduler);
		}

		// If the returned tuple is 'null', then this is call with a non-encoder state
		internal static System.Threading.Tasks.Task<System.Tuple<int, bool>> GetEncoderIndexAsync(SDK.DeviceType device, int chipAddress, int state)
		{
			return System.Threading.Tasks.Task.Factory.StartNew<System.Tuple<int, bool>>(() =>
			{
				var da = new DeviceAddress(device, chipAddress);
				if (activeEncoders.ContainsKey(da))
				{
					foreach (var encoder in activeEncoders[da])
					{
						bool fast;
						// The first wrapper whose CheckState yields a non-null increment decides
						// the result; the fast flag is not used.
						var increment = encoder.CheckState(state, out fast);
						if (increment != null)
						{
							var index = increment == encoder.IncrementLeft ? encoder.LeftIndex : encoder.RightIndex;
							var incr = increment == encoder.IncrementLeft;
							// For a wrapper with LeftIndex 4 and RightIndex 5, an increment equal
							// to IncrementLeft gives (4, false) and any other increment gives (5,
							// true).
							return new Tuple<int, bool>(index, !incr);
						}
					}
				}

				// Also reached when the address has wrappers but none recognises the state.
				return null;
			}, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, scheduler.ConcurrentScheduler);
		}

		// Returned sequence can be null
		internal static IEnumerable<SDK.IHardwareEventDescriptor> ExpandEvents(IEnumerable<SDK.IEventDescriptor> events)
		{
			if (events == null)
			{
				var e = new ArgumentNullException("events");
				SDK.Telemetry.TLS.SendExceptionTag(0x32, SDK.Telemetry.Category.SIO_EVENT_REGISTRAR, e);
				throw e;
			}

			if (!events.Any())
			{
				// Callers must handle this null, as RemoveClientSubscriptionsAsync does in its
				// predicate.
				return null;
			}

			List<SDK.IHardwareEventDescriptor> result = new List<SDK.IHardwareEventDescriptor>();
			foreach (var e in events)
			{
				var switchEvent = e as SDK.SwitchEventDescriptor;
				if (switchEvent != null)
				{
					if (e.Device == SDK.DeviceType.CBCTRL)
					{
						// Finds every CB input whose mapped output equals the requested index;
						// with CBMapping {7, 3, 7}, index 7 matches inputs 0 and 2.
						var inputs = from kvp in cbMapping.Value
									 where kvp.Value == switchEvent.Index
									 select kvp.Key;

						// It is necessary to recreate 'switchEvent' in order to preserve [IsCB = true] property
						if (inputs.Any())
						{
							// Only the first input the query yields is used; a switch with no
							// mapped input adds nothing to the result.
							switchEvent = new SDK.SwitchEventDescriptor(switchEvent.Device, inputs.First(), switchEvent.Name, true);
							result.Add(switchEvent);
						}
					}
					else
					{
						result.Add(switchEvent);
					}
				}
				else
				{
					var axisEvent = e as SDK.AxisEventDescriptor;
					if (axisEvent != null)
					{
						result.Add(axisEvent);
					}
					else
					{
						var encoderEvent = e as SDK.EncoderEventDescriptor;
						if (encoderEvent != null)
						{
							DeviceAddress da = new DeviceAddress(encoderEvent.Device, encoderEvent.ChipAddress);

							if (!activeEncoders.ContainsKey(da))
							{
								// This method writes activeEncoders, so callers here only run it
								// inside exclusive-side tasks.
								activeEncoders.Add(da, new List<SDK.EncoderWrapper>());
							}

							// With the FCU2017 setting, every Glare (FCU) encoder is decoded as ID44
							// whatever type the client asked for.
							var encoderType = SyteVia.Common.SettingsObject.Instance.FCU2017 && encoderEvent.Device == SDK.DeviceType.Glare ?
									SDK.EncoderType.ID44 : encoderEvent.EncoderType;

							var current = new SDK.EncoderWrapper()
							{
								IncrementLeft = encoderEvent.IncrementLeft,
								LeftIndex = encoderEvent.LeftIndex,
								RightIndex = encoderEvent.RightIndex,
								Type = encoderType
							};
							// The new wrapper starts from a reset decoding state.
							current.Reset();

							// A wrapper already decoding the same left/right index pair is kept
							// with its current state and the new one is discarded, so a repeated
							// subscription adds no second decoder.
							if (!activeEncoders[da].Any(w => w.LeftIndex == current.LeftIndex && w.RightIndex == current.RightIndex))
							{
								activeEncoders[da].Add(current);
							}

							// Descriptors of any type other than switch, axis or encoder are
							// skipped without notice.
							result.AddRange(encoderEvent.CreateDualEvents());
						}
					}
				}
			}
			return result;
		}

		internal static System.Threading.Tasks.Task Clear()
		{
			return System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				clientsByEvent.Clear();
				// The CB mapping is not reset; it keeps the values read on first use.
				activeEncoders.Clear();
			}, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, scheduler.ExclusiveScheduler);
		}
	}
}
