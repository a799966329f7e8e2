/*
 * Runs the host side of an ANT-FS session over one radio: it puts a client device into
 * firmware-update mode, links, authenticates and uploads a file as burst packets, and it also
 * parses client beacons, computes a 16-bit CRC and reads directory files. Progress is a state
 * machine held in State. EnterDFUMode starts it, channel-closed events go through ChannelManager
 * to open the next channel, beacon state changes trigger Link and Authenticate, and an accepted
 * upload request starts a background send of the file packets. A failed transfer retries the step
 * of the current state, and outcomes reach the caller as strings through the handler given to
 * OpenBeaconChannel, which must run first because it sets the device and handlers every later step
 * uses. The radio's high-watermark changes pause and resume sends through a shared
 * ManualResetEventSlim.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CalreVex.IO.USB.CP2110;

namespace CalreVex.WaspClassLibrary.AntFS
{
	public class AntFS
	{
		[Flags]
		public enum ImageType
		{
			Application = 0x01,
			Bootloader = 0x02,
			WirelessStack = 0x04
		}

		/// <summary>
		/// Maps each non-empty combination of the three image flags to a directory index; the seven
		/// entries cover every combination, so looking up zero or an undefined bit has no entry.
		/// </summary>
		public static Dictionary<ImageType, ushort> DirectoryMapping = new Dictionary<ImageType, ushort>()
		{
			{ ImageType.Application, 0xFB01},
			{ ImageType.Bootloader, 0xFB02},
			{ ImageType.WirelessStack, 0xFB03},
			{ ImageType.Application | ImageType.Bootloader, 0xFB04},
			{ ImageType.Application | ImageType.WirelessStack, 0xFB05},
			{ ImageType.Bootloader | ImageType.WirelessStack, 0xFB06},
			{ ImageType.Application | ImageType.Bootloader | ImageType.WirelessStack, 0xFB07},
		};

		/// <summary>
		/// The first payload byte; Parse switches on it, and values other than Beacon and
		/// CommandResponse are ignored.
		/// </summary>
		public enum AntFSID
		{
			DummyBeacon = 0x00,
			Beacon = 0x43,
			CommandResponse = 0x44
		}

		public enum Command
		{
			Link = 0x02,
			Disconnect = 0x03,
			Authenticate = 0x04,
			Ping = 0x05,
			DownloadRequest = 0x09,
			UploadRequest = 0x0A,
			EraseRequest = 0x0B,
			UploadData = 0x0C
		}

		/// <summary>
		/// Each response code is its command code with bit 7 set, for example UploadRequest 0x0A
		/// becomes 0x8A; ParseCommandResponse reads it from byte 1.
		/// </summary>
		public enum Response
		{
			Authenticate = 0x84,
			DownloadRequest = 0x89,
			UploadRequest = 0x8A,
			EraseRequest = 0x8B,
			UploadData = 0x8C
		}

		public enum AuthenticateCommandType
		{
			ProceedToTransport = 0x00,
			RequestClientSerialNumber = 0x01,
			RequestPairing = 0x02,
			RequestPasskeyExchange = 0x03
		}

		public ClientBeacon Beacon { get; private set; }

		/// <summary>
		/// Moves forward as EnterDFU, AntFS, Linking, Linked, Authenticating, Transport,
		/// RequestingUpload, Uploading; Disconnect sets Disconnecting, and BackgroundScanning is
		/// set only when the link channel closes on a failed link.
		/// </summary>
		public enum HostState
		{
			BackgroundScanning,
			Idle,
			EnterDFU,
			AntFS,
			Linking,
			Linked,
			Authenticating,
			Transport,
			RequestingUpload,
			Uploading,
			Disconnecting
		}
		public HostState State { get; private set; }

		public enum HostStatus
		{
			EnterDfuFailed,
			LinkFailed,
			Authenticated,
			UploadRequestFailed,
			UploadingData,
			UploadDataFailed,
			UploadSucceeded
		}
		public HostStatus Status { get; private set; }

		public bool IsAuthenticated { get; private set; }

		private AntDevice _ant;
		private byte _backgroundChannel;
		private byte _beaconChannel;
		private byte _antfsChannel;
		private byte _linkChannel;
		private AntRadio _dfuRadio;
		private byte _linkFrequency;
		private uint _hostSerialNumber;
		private bool _burstStarted;
		/// <summary>
		/// Holds the received burst packets between the first packet and the last one;
		/// Radio_BurstMessageEvent clears it when a new burst starts.
		/// </summary>
		private List<byte[]> _burstData = new List<byte[]>();
		private Action<byte[]> _downloadHandler;
		private Action<AntDevice, string> _msgHandler;
		private IProgress<double> _progressHandler;
		/// <summary>
		/// Kept after sending so a transmit-start or transmit-failed event in Transport can send
		/// the same two request packets again.
		/// </summary>
		private List<byte[]> _uploadRequest = new List<byte[]>();
		private List<byte[]> _filePackets = new List<byte[]>();
		private UploadRequestResponse uploadRequestResponse = new UploadRequestResponse();
		private UploadDataResponse uploadDataResponse = new UploadDataResponse();

		public AntFS(AntRadio dfuRadio, uint hostSerialNumber, byte linkFrequency,
			byte backgroundChannel, byte beaconChannel, byte antfsChannel, byte linkChannel)
		{
			_dfuRadio = dfuRadio;
			_hostSerialNumber = hostSerialNumber;
			_linkFrequency = linkFrequency;
			_backgroundChannel = backgroundChannel;
			_beaconChannel = beaconChannel;
			_antfsChannel = antfsChannel;
			_linkChannel = linkChannel;
			// The constructor only stores settings and subscribes to events; no channel is touched
			// until OpenBeaconChannel.
			_dfuRadio.BurstMessageEvent += Radio_BurstMessageEvent;
			_dfuRadio.WASP.PropertyChanged += WASP_PropertyChanged;
			_dfuRadio.WASP.AntRadioEvent += WASP_AntRadioEvent;
			uploadRequestResponse.PropertyChanged += UploadRequestResponse_PropertyChanged;
			uploadDataResponse.PropertyChanged += UploadDataResponse_PropertyChanged;
		}

		/// <summary>
		/// Both exist only while SendBurstPackets runs and are null otherwise, which is why the
		/// event handlers reach them through ?.
		/// </summary>
		private ManualResetEventSlim _uploadMRES;
		private CancellationTokenSource _tokenSource;
		private void WASP_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "HighWatermark")
			{
				var wasp = sender as Wasp;
				if (wasp.HighWatermark.RadioIndex == 0)
				{
					// A high watermark on radio 0 resets the event so the send loop blocks at its
					// next Wait; clearing it sets the event and the loop resumes.
					if (wasp.HighWatermark.HighWatermark)
					{
						_uploadMRES?.Reset();
					}
					else
					{
						_uploadMRES?.Set();
					}
				}
			}
		}

		private void WASP_AntRadioEvent(object sender, AntRadioEventArgs e)
		{
			// Only channel events whose byte 1 is 1 are handled; byte 2 carries the event code.
			if (e.MessageID == AntMessageID.ANT_CHANNEL_EVENT && e.Message[1] == 1)
			{
				switch (((MessageCodes)e.Message[2]))
				{
					case MessageCodes.EventRxSearchTimeout:
					case MessageCodes.EventChannelCollision:
						break;
					case MessageCodes.EventTransferTxStartEvent:
						if (State == AntFS.HostState.Transport)
						{
							SendBurstPackets(_uploadRequest, false);
						}
						break;
					case MessageCodes.EventTransferTxCompletedEvent:
						// Success is reported only after every packet of the file list has been
						// counted by SendBurstPackets.
						if (State == AntFS.HostState.Uploading && _packetsUploaded == _packetCount)
						{
							_msgHandler.Invoke(_ant, "UploadSucceeded");
						}
						break;
					// A failed transfer retries the step that belongs to the current state. An
					// upload request failure is reported without retry, and during Uploading the
					// token is cancelled so SendBurstPackets stops at its next Wait and reports
					// the failure.
					case MessageCodes.EventTransferTxFailedEvent:
						switch (State)
						{
							case AntFS.HostState.EnterDFU:
								EnterDFUMode();
								break;
							case AntFS.HostState.Linking:
								Link(_linkFrequency, 0x03, _hostSerialNumber);
								break;
							case AntFS.HostState.Authenticating:
								Authenticate(AntFS.AuthenticateCommandType.ProceedToTransport, 0x00, _hostSerialNumber);
								break;
							case AntFS.HostState.Transport:
								SendBurstPackets(_uploadRequest, false);
								break;
							case AntFS.HostState.RequestingUpload:
								_msgHandler.Invoke(_ant, "UploadRequestFailed");
								break;
							case AntFS.HostState.Uploading:
								_tokenSource?.Cancel();
								break;
							case AntFS.HostState.Disconnecting:
								Disconnect(0x01, 0x00, 0x00);
								break;
						}
						break;
					case MessageCodes.EventChannelClosed:
						ChannelManager(e.Message);
						break;
					// Closes the channel that belongs to the current state; the resulting
					// EventChannelClosed is routed to ChannelManager, which picks the next
					// channel.
					case MessageCodes.ChannelInResponseNoError:
						if (State == AntFS.HostState.Idle || State == AntFS.HostState.EnterDFU
							|| State == AntFS.HostState.Disconnecting)
						{
							_dfuRadio.CloseChannel(_beaconChannel);
						}
						else if (State == AntFS.HostState.Linking)
						{
							Beacon.State = ClientBeacon.ClientState.Unknown;
							_dfuRadio.CloseChannel(_antfsChannel);
						}
						else if (State == AntFS.HostState.AntFS || State == AntFS.HostState.Linked
							|| State == AntFS.HostState.Authenticating || State == AntFS.HostState.Transport
							|| State == AntFS.HostState.RequestingUpload || State == AntFS.HostState.Uploading)
						{
							_dfuRadio.CloseChannel(_linkChannel);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Decides what follows a channel close from message[0], the closed channel number, and the
		/// state. A close during the expected step opens the next channel; any other close returns
		/// to the background channel. cancellationPending is cleared once a close has acted on it,
		/// so one cancel affects only one close.
		/// </summary>
		private void ChannelManager(byte[] message)
		{
			if (message[0] == _beaconChannel)
			{
				if (State == AntFS.HostState.EnterDFU && !cancellationPending)
				{
					OpenAntFsChannel();
				}
				else
				{
					cancellationPending = false;
					_dfuRadio.OpenChannel(_backgroundChannel);
					_msgHandler.Invoke(_ant, "BackgroundScanning");
				}
			}
			else if (message[0] == _antfsChannel)
			{
				if (State == AntFS.HostState.Linking && !cancellationPending)
				{
					OpenLinkChannel();
				}
				else
				{
					byte[] result;
					// Empties the device's outbound message queue before going back to background
					// scanning.
					while(_ant.AntMessageQueue.TryDequeue(out result)) { }
					_dfuRadio.OpenChannel(_backgroundChannel);
					if (!cancellationPending)
					{
						_msgHandler.Invoke(_ant, "EnterDfuFailed");
					}
					else
					{
						cancellationPending = false;
						_msgHandler.Invoke(_ant, "BackgroundScanning");
					}
				}
			}
			else if (message[0] == _linkChannel)
			{
				if (State == AntFS.HostState.Disconnecting)
				{
					_dfuRadio.OpenChannel(_backgroundChannel);
				}
				else if (State == AntFS.HostState.RequestingUpload)
				{
					// After a failed upload request the ANT-FS channel is reopened, so the session
					// goes back to waiting for the beacon's Link state instead of ending.
					OpenAntFsChannel();
					_msgHandler.Invoke(_ant, "UploadRequestFailed");
				}
				else // HostState.Authenticating, HostState.Linked, HostState.AntFS
				{
					State = AntFS.HostState.BackgroundScanning;
					_dfuRadio.OpenChannel(_backgroundChannel);
					if (!cancellationPending)
					{
						_msgHandler.Invoke(_ant, "LinkFailed");
					}
					else
					{
						cancellationPending = false;
						_msgHandler.Invoke(_ant, "BackgroundScanning");
					}
				}
			}
		}

		/// <summary>
		/// Must be called before any other step: it stores the device and both handlers, closes the
		/// background channel and opens the beacon channel. The cast to ushort keeps only the low
		/// 16 bits of the extended device number.
		/// </summary>
		public void OpenBeaconChannel(AntDevice ant, Action<AntDevice, string> msgHandler, IProgress<double> progressHandler)
		{
			State = AntFS.HostState.Idle;
			_ant = ant;
			_msgHandler = msgHandler;
			_progressHandler = progressHandler;
			_dfuRadio.CloseChannel(_backgroundChannel);
			_dfuRadio.SetChannelID(_beaconChannel, (ushort)_ant.ExtendedDeviceNumber, AntDeviceType.AntFsHost, 0, false);
			_dfuRadio.OpenChannel(_beaconChannel);
		}

		public void OpenAntFsChannel()
		{
			State = AntFS.HostState.AntFS;
			_dfuRadio.SetChannelID(_antfsChannel, (ushort)_ant.ExtendedDeviceNumber, AntDeviceType.AntFsClient, 0, false);
			_dfuRadio.OpenChannel(_antfsChannel);
		}

		/// <summary>
		/// State becomes Linked and is announced before the channel opens, so a
		/// Beacon_PropertyChanged seeing Authenticate can already act on it.
		/// </summary>
		public void OpenLinkChannel()
		{
			State = AntFS.HostState.Linked;
			_msgHandler.Invoke(_ant, "State");
			_dfuRadio.SetChannelID(_linkChannel, (ushort)_ant.ExtendedDeviceNumber, AntDeviceType.AntFsClient, 0, false);
			_dfuRadio.OpenChannel(_linkChannel);
		}

		/// <summary>
		/// Builds an 8-byte ping payload only; nothing is queued or sent.
		/// </summary>
		public byte[] Ping()
		{
			return new byte[]
			{(byte)AntFSID.CommandResponse, (byte)Command.Ping, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
		}

		/// <summary>
		/// Sends a two-packet burst of 11 bytes each: a 3-byte header (length, burst id, sequence
		/// and channel) and 8 payload bytes. The answer arrives later through ParseCommandResponse,
		/// which passes the 0x89 payload to handler.
		/// </summary>
		public void RequestDownload(Action<byte[]> handler, ushort dataFileIndex, uint dataOffset,
			bool initialRequest, ushort crcSeed = 0x0000, uint maxBlockSize = 0)
		{
			_downloadHandler = handler;
			List<byte[]> packetList = new List<byte[]>();
			byte sequenceNumber = 0x00;

			using (BinaryWriter writer = new BinaryWriter(new MemoryStream()))
			{
				writer.Write((byte)0x09); // Message length
				writer.Write((byte)AntMessageID.BurstData); // Burst data
				writer.Write((byte)(sequenceNumber | _linkChannel));
				writer.Write((byte)AntFSID.CommandResponse);
				writer.Write((byte)Command.DownloadRequest);
				writer.Write(dataFileIndex);
				writer.Write(dataOffset);
				packetList.Add(((MemoryStream)writer.BaseStream).ToArray());
			}
			// Bit 7 marks the last packet and bits 5-6 hold sequence 1, so on channel 2 the byte
			// is 0xA2; the channel number must stay below 32 to leave those bits free.
			sequenceNumber = 0xA0;// 1010 0000
			using (BinaryWriter writer = new BinaryWriter(new MemoryStream()))
			{
				writer.Write((byte)0x09); // Message length
				writer.Write((byte)AntMessageID.BurstData); // Burst data
				writer.Write((byte)(sequenceNumber | _linkChannel));
				writer.Write((byte)0x00); // Reserved
				writer.Write(Convert.ToByte(initialRequest));
				writer.Write(crcSeed);
				writer.Write(maxBlockSize);
				packetList.Add(((MemoryStream)writer.BaseStream).ToArray());
			}
			SendBurstPackets(packetList, false);
		}

		public static void ParseDownloadResponse(byte[] data)
		{
		}

		/// <summary>
		/// Builds the file packets first so _packetCount is known before any event can compare
		/// against it. It then sends a two-packet request holding the file index, the file length
		/// and the data offset. The client's 0x8A response is parsed into uploadRequestResponse,
		/// whose change event starts the data send.
		/// </summary>
		public void RequestUpload(byte[] file, ushort fileIndex, uint dataOffset = 0)
		{
			_progressHandler?.Report(0.0);
			State = HostState.RequestingUpload;
			_filePackets = CreatePacketList(_linkChannel, file);
			_packetCount = _filePackets.Count;
			_uploadRequest.Clear();
			_packetsUploaded = 0;

			byte sequenceNumber = 0x00;
			using (BinaryWriter writer = new BinaryWriter(new MemoryStream()))
			{
				writer.Write((byte)0x09); // Message length
				writer.Write((byte)AntMessageID.BurstData); // Burst data
				writer.Write((byte)(sequenceNumber | _linkChannel));
				writer.Write((byte)AntFSID.CommandResponse);
				writer.Write((byte)Command.UploadRequest);
				writer.Write(fileIndex);
				writer.Write((uint)file.Length);
				_uploadRequest.Add(((MemoryStream)writer.BaseStream).ToArray());
			}
			sequenceNumber = 0xA0;// 1010 0000
			using (BinaryWriter writer = new BinaryWriter(new MemoryStream()))
			{
				writer.Write((byte)0x09); // Message length
				writer.Write((byte)AntMessageID.BurstData); // Burst data
				writer.Write((byte)(sequenceNumber | _linkChannel));
				writer.Write((uint)0); // Reserved
				writer.Write(dataOffset);
				_uploadRequest.Add(((MemoryStream)writer.BaseStream).ToArray());
			}
			Trace.WriteLine("UploadRequest: " + BitConverter.ToString(_uploadRequest[0]));
			Trace.WriteLine("UploadRequest: " + BitConverter.ToString(_uploadRequest[1]));
			SendBurstPackets(_uploadRequest, false);
		}

		/// <summary>
		/// The file is sent on a separate task because SendBurstPackets can block at its Wait while
		/// the radio is above its high watermark, and this handler runs on the event path that must
		/// keep delivering those changes.
		/// </summary>
		private void UploadRequestResponse_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if ((sender as UploadRequestResponse).Response == UploadRequestResponse.UploadResponse.RequestOk)
			{
				State = AntFS.HostState.Uploading;
				_msgHandler.Invoke(_ant, "UploadingData");
				Task.Factory.StartNew(
					() =>
				{
					SendBurstPackets(_filePackets, true);
				});
			}
			else
			{
				_msgHandler.Invoke(_ant, "UploadRequestFailed");
			}
		}

		private void UploadDataResponse_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (uploadDataResponse.Result == UploadDataResponse.DataResponse.Succeeded)
			{
				_msgHandler.Invoke(_ant, "UploadSucceeded");
			}
			else
			{
				_msgHandler.Invoke(_ant, "UploadDataFailed");
			}
		}

		/// <summary>
		/// Returns a header packet (sequence 0, UploadData command, crcSeed at bytes 5-6,
		/// dataOffset at bytes 7-10), one packet per full 8 data bytes, a zero-padded packet for
		/// any remainder and a closing packet with bit 7 set. Sequence numbers run 1, 2, 3, 1, ...
		/// after the header. A 20-byte file gives five packets: header, bytes 0-7 as seq 1, bytes
		/// 8-15 as seq 2, four bytes plus four zeros as seq 3, and a closing packet as seq 1.
		/// </summary>
		private List<byte[]> CreatePacketList(byte channel, byte[] data, ushort crcSeed = 0x0000, uint dataOffset = 0)
		{
			List<byte[]> packetList = new List<byte[]>();

			byte sequenceNumber = 0;

			var bytesRemaining = data.Length % 8;

			var packet = new byte[] { 0x09, (byte)AntMessageID.BurstData, (byte)((sequenceNumber << 5) | channel), (byte)AntFSID.CommandResponse, (byte)Command.UploadData, 0, 0, 0, 0, 0, 0 };
			BitConverter.GetBytes(crcSeed).CopyTo(packet, 5);
			BitConverter.GetBytes(dataOffset).CopyTo(packet, 7);
			packetList.Add(packet);

			sequenceNumber++;

			for (int index = 0; index < data.Length / 8; index++)
			{
				using (BinaryWriter writer = new BinaryWriter(new MemoryStream()))
				{
					writer.Write((byte)0x09); // Message length
					writer.Write((byte)AntMessageID.BurstData); // Burst data
					writer.Write((byte)((sequenceNumber << 5) | channel));
					writer.Write(data.Skip(index * 8).Take(8).ToArray());
					packetList.Add(((MemoryStream)writer.BaseStream).ToArray());
				}

				sequenceNumber++;
				// Incrementing past 3 wraps to 1, never back to 0, because 0 is used only by the
				// header packet.
				sequenceNumber = sequenceNumber < 4 ? sequenceNumber : (byte)0b001;
			}
			if (bytesRemaining != 0)
			{
				var buffer = new byte[] { 0x09, (byte)AntMessageID.BurstData, (byte)((sequenceNumber << 5) | channel), 0, 0, 0, 0, 0, 0, 0, 0 };
				data.Skip(data.Length - bytesRemaining).ToArray().CopyTo(buffer, 3);
				packetList.Add(buffer);

				sequenceNumber++;
				sequenceNumber = sequenceNumber < 4 ? sequenceNumber : (byte)0b001;
			}
			// The closing packet carries eight zero bytes; it exists only to set bit 7. An empty
			// file therefore still yields two packets, the header and this one.
			packetList.Add(new byte[] { 0x09, (byte)AntMessageID.BurstData, (byte)(0x80 | (sequenceNumber << 5) | channel), 0, 0, 0, 0, 0, 0, 0, 0 });

			return packetList;
		}

		private int _packetCount;
		private double _packetsUploaded;
		/// <summary>
		/// Set by CancelFirmwareUpdate, read and cleared by ChannelManager at the next channel
		/// close, and cleared again by EnterDFUMode.
		/// </summary>
		private bool cancellationPending;

		/// <summary>
		/// Writes the packets in list order to the radio, waiting on the event before each write.
		/// The event starts set, so the loop only blocks after a high watermark resets it.
		/// Cancelling the token is seen only at Wait, so a packet already past Wait is still
		/// written.
		/// </summary>
		private void SendBurstPackets(List<byte[]> packetList, bool reportProgress)
		{
			ushort transmitQueueLength, receiveQueueLength;
			ErrorStatus errorStatus;
			bool lineBreakStatus;
			using (_uploadMRES = new ManualResetEventSlim(true))
			{
				using (_tokenSource = new CancellationTokenSource())
				{
					_packetsUploaded = 0;
					try
					{
						foreach (var packet in packetList)
						{
							_uploadMRES.Wait(_tokenSource.Token);
							((CP2110Stream)_dfuRadio.WASP.GetUsbStream()).GetUartStatus(out transmitQueueLength,
								out receiveQueueLength, out errorStatus, out lineBreakStatus);
							_dfuRadio.WASP.Write(packet, _dfuRadio.Radio);
							if (reportProgress)
							{
								_packetsUploaded++;
								// _packetsUploaded is a double, so the division is not truncated.
								// _packetCount also counts the header and closing packets, so 50 of
								// 200 packets reports 25.0 and 100.0 is reached only after the
								// closing packet.
								_progressHandler?.Report(_packetsUploaded / _packetCount * 100.0);
							}
						}
					}
					catch(OperationCanceledException)
					{
						Thread.Sleep(500);
						_msgHandler.Invoke(_ant, "UploadDataFailed");
					}
				}
				// Nulled after disposal so the event handlers' ?. calls skip the disposed objects
				// once the send is over.
				_tokenSource = null;
			}
			_uploadMRES = null;
		}

		/// <summary>
		/// Reassembles an incoming burst. Bits 5-7 of byte 0 are zero only on the first packet,
		/// which is accepted only when it is at least 12 bytes long, byte 9 has bit 7 set and bytes
		/// 10-11 match the low 16 bits of the device number. Packets before such a start are
		/// dropped. On the last packet the first 8-byte chunk goes to Beacon.Parse and the rest is
		/// joined and passed to ParseCommandResponse, so Beacon must already exist from
		/// EnterDFUMode.
		/// </summary>
		private void Radio_BurstMessageEvent(object sender, AntRadioEventArgs e)
		{
			if ((e.Message[0] & 0xE0) == 0 && e.Length >= 12)
			{
				if ((e.Message[9] & 0x80) == 0x80 && BitConverter.ToUInt16(e.Message, 10) == (_ant.ExtendedDeviceNumber & 0xFFFF))
				{
					_burstData.Clear();
					_burstStarted = true;
					_burstData.Add(e.Message.Skip(1).Take(8).ToArray());
				}
			}
			else if ((e.Message[0] & 0x80) == 0x80 && _burstStarted)
			{
				_burstStarted = false;
				_burstData.Add(e.Message.Skip(1).Take(e.Length - 1).ToArray());
				Beacon.Parse(_burstData[0]);
				ParseCommandResponse(_burstData.Skip(1).SelectMany(a => a).ToArray());
			}
			else if (_burstStarted)
			{
				_burstData.Add(e.Message.Skip(1).Take(e.Length - 1).ToArray());
			}
		}

		public void Parse(byte[] antData)
		{
			switch ((AntFSID)antData[0])
			{
				case AntFSID.Beacon:
					Beacon.Parse(antData);
					break;
				case AntFSID.CommandResponse:
					ParseCommandResponse(antData);
					break;
			}
		}

		/// <summary>
		/// Byte 1 selects the response type and unknown codes are ignored. A nonzero byte 2 in an
		/// Authenticate response sets IsAuthenticated, and a download response needs the handler
		/// stored by RequestDownload.
		/// </summary>
		private void ParseCommandResponse(byte[] antData)
		{
			switch ((Response)antData[1])
			{
				case Response.Authenticate:
					IsAuthenticated = Convert.ToBoolean(antData[2]);
					_msgHandler.Invoke(_ant, "IsAuthenticated");
					break;
				case Response.DownloadRequest:
					_downloadHandler.Invoke(antData);
					break;
				case Response.UploadRequest:
					uploadRequestResponse.Parse(antData);
					break;
				case Response.UploadData:
					uploadDataResponse.Parse(antData);
					break;
			}
		}

		/// <summary>
		/// ClientBeacon raises State on every parse, so this runs for each beacon. Each step fires
		/// only when the host is in the state just before it; for example, Link moves State to
		/// Linking, so later Link beacons do not link again. "State" is reported even when no step
		/// is taken.
		/// </summary>
		private void Beacon_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			ClientBeacon clientBeacon = sender as ClientBeacon;
			if (e.PropertyName == "State")
			{
				switch (clientBeacon.State)
				{
					case ClientBeacon.ClientState.Link:
						if (State == HostState.AntFS)
						{
							Link(_linkFrequency, 0x03, _hostSerialNumber);
						}
						break;
					case ClientBeacon.ClientState.Authenticate:
						if (State == HostState.Linked)
						{
							Authenticate(AuthenticateCommandType.ProceedToTransport, 0x00, _hostSerialNumber);
						}
						break;
					case ClientBeacon.ClientState.Transport:
						if (State == HostState.Authenticating)
						{
							State = HostState.Transport;
						}
						break;
				}
				_msgHandler.Invoke(_ant, "State");
			}
		}

		/// <summary>
		/// Only Idle sends anything at once. In other states only the flag is set, and
		/// ChannelManager acts on it at the next close by returning to background scanning instead
		/// of moving on.
		/// </summary>
		public void CancelFirmwareUpdate()
		{
			cancellationPending = true;
			switch(State)
			{
				case HostState.BackgroundScanning:
					break;
				case HostState.Idle:
					var buffer = new byte[] { 0x02, 0xFF, 0xFF, 0x02, 0xFF, 0xFF, 0xFF, 0xFF };
					_ant.AntMessageQueue.Enqueue(AntDevice.FormatDataMessage(AntMessageID.ANT_CHANNEL_ACKNOWLEDGE,
						0x01, buffer));
					_dfuRadio.StartOrQueueChannel(_beaconChannel, _ant);
					break;
			}
		}

		public void EnterDFUMode()
		{
			_progressHandler?.Report(0.0);
			cancellationPending = false;
			State = HostState.EnterDFU;
			// A new beacon starts in Unknown, so the next beacon is read in full, including its
			// status flags and device type.
			Beacon = new ClientBeacon();
			Beacon.PropertyChanged += Beacon_PropertyChanged;
			_ant.AntMessageQueue.Enqueue(AntDevice.FormatDataMessage(AntMessageID.ANT_CHANNEL_ACKNOWLEDGE, _beaconChannel,
				new byte[] { 0x46, 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0x00, 0x02 }));
			// A transmit failure in EnterDFU calls this method again, which also replaces Beacon.
			_dfuRadio.StartOrQueueChannel(_beaconChannel, _ant);
		}

		private void Link(byte rfFrequency, byte period, uint hostSerialNumber)
		{
			State = HostState.Linking;
			// Payload layout: frequency at byte 2, period at byte 3 and the host serial at bytes
			// 4-7 in BitConverter's machine byte order. It is sent on the ANT-FS channel and
			// retried on a transmit failure while Linking.
			byte[] buffer = new byte[] { (byte)AntFSID.CommandResponse, (byte)Command.Link, rfFrequency, period, 0x00, 0x00, 0x00, 0x00 };
			BitConverter.GetBytes(hostSerialNumber).CopyTo(buffer, 4);
			_ant.AntMessageQueue.Enqueue(AntDevice.FormatDataMessage(AntMessageID.ANT_CHANNEL_ACKNOWLEDGE,
				_antfsChannel, buffer));
			_dfuRadio.StartOrQueueChannel(_antfsChannel, _ant);
		}

		private void Authenticate(AuthenticateCommandType commandType, byte authenticationStringLength, uint hostSerialNumber)
		{
			// Sent on the link channel with the host serial at bytes 4-7; a transmit failure while
			// Authenticating sends it again with the same arguments.
			State = HostState.Authenticating;
			byte[] buffer = new byte[] { (byte)AntFSID.CommandResponse, (byte)Command.Authenticate,
			(byte)commandType, authenticationStringLength, 0x00, 0x00, 0x00, 0x00 };
			BitConverter.GetBytes(hostSerialNumber).CopyTo(buffer, 4);
			_ant.AntMessageQueue.Enqueue(AntDevice.FormatDataMessage(AntMessageID.ANT_CHANNEL_ACKNOWLEDGE,
				_linkChannel, buffer));
			_dfuRadio.StartOrQueueChannel(_linkChannel, _ant);
		}

		public void Disconnect(byte commandType, byte duration, byte applicationSpecificDuration)
		{
			State = HostState.Disconnecting;
			byte[] buffer = new byte[] { (byte)AntFSID.CommandResponse, (byte)Command.Disconnect, commandType,
				duration, applicationSpecificDuration, 0x00, 0x00, 0x00};
			_ant.AntMessageQueue.Enqueue(AntDevice.FormatDataMessage(AntMessageID.ANT_CHANNEL_ACKNOWLEDGE,
				_linkChannel, buffer));
			// Queues a close of the link channel behind the disconnect command, so its closed
			// event reaches ChannelManager in Disconnecting and the background channel reopens.
			_ant.AntMessageQueue.Enqueue(new byte[] { 1, (byte)AntMessageID.ANT_CLOSE_CHANNEL, _linkChannel });
			_dfuRadio.StartOrQueueChannel(_linkChannel, _ant);
		}
	}

	/// <summary>
	/// Decodes client beacon payloads. The State setter raises PropertyChanged on every assignment,
	/// even the same value, while HostSerialNumber raises it only when the value changes.
	/// </summary>
	public class ClientBeacon : INotifyPropertyChanged
	{
		/// <summary>
		/// Taken from the low three bits of beacon byte 1; values 5 and 6 have no name here.
		/// </summary>
		public enum ChannelPeriod
		{
			[Description("0.5 Hz (65535 counts)")]
			HalfHz = 0,
			[Description("1 Hz (32768 counts)")]
			OneHz,
			[Description("2 Hz (16384 counts)")]
			TwoHz,
			[Description("4 Hz (8192 counts)")]
			FourHz,
			[Description("8 Hz (4096 counts)")]
			EightHz,
			[Description("Keep assigned channel period")]
			Keep = 0b111
		}

		[Flags]
		public enum Status
		{
			PairingEnabled = 0b1000,
			UploadEnabled = 0b10000,
			DataAvailable = 0b100000
		};

		public bool IsPairingEnabled { get; private set; }
		public bool IsUploadEnabled { get; private set; }
		public bool IsDataAvailable { get; private set; }

		public enum AuthenticationType
		{
			Passthrough = 0x00,
			Pairing = 0x02,
			PassKeyAndPairing = 0x03
		}

		public ChannelPeriod Period { get; private set; }
		public AuthenticationType Authentication { get; private set; }
		public uint DeviceType { get; private set; }
		public uint ManufacturerId { get; private set; }

		public enum ClientState
		{
			Link,
			Authenticate,
			Transport,
			Busy,
			Unknown = 0xFF
		}

		private ClientState state = ClientState.Unknown;
		public ClientState State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
				OnPropertyChanged();
			}
		}

		private uint serialNumber;
		public uint HostSerialNumber
		{
			get
			{
				return serialNumber;
			}
			set
			{
				if (serialNumber != value)
				{
					serialNumber = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>
		/// In Unknown it reads the full descriptor, and in Authenticate it reads the host serial
		/// from bytes 4-7. It then sets State from the low nibble of byte 2. For example, a byte 1
		/// of 0x3B sets all three flags (0x08, 0x10, 0x20) and a period of 3, FourHz.
		/// </summary>
		public void Parse(byte[] antData)
		{
			if (State == ClientState.Unknown)
			{
				IsPairingEnabled = (antData[1] & (byte)Status.PairingEnabled) != 0;
				IsUploadEnabled = (antData[1] & (byte)Status.UploadEnabled) != 0;
				IsDataAvailable = (antData[1] & (byte)Status.DataAvailable) != 0;
				Period = (ChannelPeriod)(antData[1] & 0b111);
				Authentication = (AuthenticationType)antData[3];
				DeviceType = BitConverter.ToUInt16(antData, 4);
				ManufacturerId = BitConverter.ToUInt16(antData, 6);
			}
			else if (State == ClientState.Authenticate)
			{
				HostSerialNumber = BitConverter.ToUInt32(antData, 4);
			}
			// A nibble can never equal 0xFF, so once State leaves Unknown only an outside
			// assignment, such as the one in the Linking close path, brings it back.
			State = (ClientState)(antData[2] & 0xF);
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged([CallerMemberName] string name = "")
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}
	}

	public static class CRC
	{
		/// <summary>
		/// Folds one byte into the running CRC in two 4-bit steps, low nibble first, with each step
		/// shifting the CRC right by 4 and mixing in table entries for the CRC's low nibble and the
		/// data nibble.
		/// </summary>
		public static ushort Get16(ushort crc, byte data)
		{
			ushort[] CRC16LookupTable = {
				0x0000, 0xCC01, 0xD801, 0x1400, 0xF001, 0x3C00, 0x2800, 0xE401, 0xA001, 0x6C00, 0x7800,
				0xB401, 0x5000, 0x9C01, 0x8801, 0x4400
			};
			ushort temp = CRC16LookupTable[crc & 0x000F];
			crc = (ushort)((crc >> 4) & 0x0FFF);
			crc = (ushort)(crc ^ temp ^ CRC16LookupTable[data & 0x0F]);
			temp = CRC16LookupTable[crc & 0x000F];
			crc = (ushort)((crc >> 4) & 0x0FFF);
			crc = (ushort)(crc ^ temp ^ CRC16LookupTable[(data >> 4) & 0x0F]);
			return crc;
		}

		/// <summary>
		/// Starts from 0 and folds in the first size bytes in order; size 0 returns 0, and size
		/// must not exceed the array length.
		/// </summary>
		public static ushort Calc16(byte[] dataBlock, int size)
		{
			ushort crc = 0;

			for (int i = 0; i < size; i++)
			{
				crc = Get16(crc, dataBlock[i]);
			}

			return crc;
		}
	}

	/// <summary>
	/// Treats the first 16 bytes as the header and the rest as entries of ElementLength bytes each;
	/// 16 + 64 bytes with ElementLength 16 gives four entries. A trailing partial entry is ignored,
	/// an ElementLength of 0 makes the integer division throw, and two entries with the same
	/// FileIndex make Dictionary.Add throw.
	/// </summary>
	public class AntFsDirectory
	{
		public AntFsDirectory(byte[] data)
		{
			DirectoryFileHeader = new Header(data);
			DirectoryEntries = GetEntries(data.Skip(16));
		}

		private Dictionary<ushort, Entry> GetEntries(IEnumerable<byte> data)
		{
			var numberEntries = data.Count() / DirectoryFileHeader.ElementLength;
			var directoryEntries = new Dictionary<ushort, Entry>();
			for(int index=0; index < numberEntries; index++)
			{
				// Each Entry receives every byte from its own start to the end of the data, not
				// just ElementLength bytes.
				var entry = new Entry(data.Skip(index * DirectoryFileHeader.ElementLength).ToArray());
				directoryEntries.Add(entry.FileIndex, entry);
			}
			return directoryEntries;
		}

		public Dictionary<ushort, Entry> DirectoryEntries { get; private set; }

		public Header DirectoryFileHeader { get; private set; }
	}

	public struct Header
	{
		public byte Version;
		public byte ElementLength;
		public TimeFormat TimeFormat;
		public UInt32 SystemTime;
		public UInt32 Date;

		/// <summary>
		/// Needs at least 16 bytes: bytes 0-2 and 8-15 are read, and bytes 3-7 are skipped.
		/// </summary>
		public Header(byte[] data)
		{
			Version = data[0];
			ElementLength = data[1];
			TimeFormat = (TimeFormat)data[2];
			SystemTime = BitConverter.ToUInt32(data, 8);
			Date = BitConverter.ToUInt32(data, 12);
		}
	}
}
