using System;
using System.Collections.Generic;
using System.Threading;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// One ANT radio of a base station. Channel commands and queued device messages go out as raw ANT messages
    /// through Wasp.Write; the radio's answers come back through Wasp.AntRadioEvent.
    /// </summary>
    public class AntRadio
    {
        /// <summary>
        /// How long a sent message may wait for its answer: longer than the slowest channel period (2 s).
        /// </summary>
        private const int ResponseTimeout = 3000;

        private readonly Dictionary<byte, AntRadioChannel> channels = new Dictionary<byte, AntRadioChannel>();

        public AntRadio(Wasp wasp, Radio radio)
        {
            this.WASP = wasp;
            this.Radio = radio;
            wasp.AntRadioEvent += this.Wasp_AntRadioEvent;
        }

        public Wasp WASP { get; }
        public Radio Radio { get; }

        /// <summary>
        /// One event for each burst packet the radio receives.
        /// </summary>
        public event EventHandler<AntRadioEventArgs> BurstMessageEvent;

        public void OpenChannel(byte channel)
        {
            this.Write(AntMessageID.ANT_OPEN_CHANNEL, channel);
        }

        public void CloseChannel(byte channel)
        {
            this.Write(AntMessageID.ANT_CLOSE_CHANNEL, channel);
        }

        public void SetChannelID(byte channel, ushort deviceNumber, AntDeviceType deviceType, byte transmissionType, bool pairing)
        {
            // The pairing bit is the top bit of the device-type byte.
            this.Write(AntMessageID.ANT_CHANNEL_ID, channel, (byte)deviceNumber, (byte)(deviceNumber >> 8),
                (byte)((byte)deviceType | (pairing ? 0x80 : 0)), transmissionType);
        }

        /// <summary>
        /// Received data carries the sender's channel ID and the RSSI after its payload.
        /// </summary>
        internal void EnableExtendedData()
        {
            this.Write(AntMessageID.ANT_LIB_CONFIG, 0x00, 0xC0);
        }

        /// <summary>
        /// Channel 0 listens continuously and hears every device in range.
        /// </summary>
        internal void OpenRxScanMode()
        {
            this.Write(AntMessageID.ANT_OPEN_RX_SCAN, 0x00);
        }

        /// <summary>
        /// Sends the device's queued messages on the channel, one at a time, each after the previous one is
        /// answered, and then calls SendMessageComplete. A channel busy with another device queues this one
        /// until it is free. A failed message ends the device's turn and drops the rest of its queue; an
        /// unanswered one does the same through ChannelResponseTimeout.
        /// </summary>
        public void StartOrQueueChannel(byte channel, AntDevice device)
        {
            AntRadioChannel antChannel;
            lock (this.channels)
            {
                if (!this.channels.TryGetValue(channel, out antChannel))
                {
                    antChannel = new AntRadioChannel(channel);
                    this.channels.Add(channel, antChannel);
                }
                if (antChannel.Device != null)
                {
                    // The device already on the channel picks up its new messages in turn.
                    if (antChannel.Device != device && !antChannel.Waiting.Contains(device))
                    {
                        antChannel.Waiting.Enqueue(device);
                    }
                    return;
                }
                antChannel.Device = device;
            }
            this.SendNext(antChannel);
        }

        private void SendNext(AntRadioChannel antChannel)
        {
            AntDevice finished = null;
            byte[] message;
            lock (this.channels)
            {
                if (antChannel.Device.AntMessageQueue.TryDequeue(out message))
                {
                    // Queued messages go out on the channel they were started on; extended messages leave
                    // their channel byte for the radio to fill in.
                    message[2] = antChannel.Channel;
                    antChannel.Pending = message;
                    antChannel.ResponseTimer?.Dispose();
                    antChannel.ResponseTimer = new Timer(_ => this.ResponseTimedOut(antChannel, message), null, ResponseTimeout, Timeout.Infinite);
                }
                else
                {
                    finished = antChannel.Device;
                    antChannel.Device = null;
                }
            }
            if (finished == null)
            {
                this.WASP.Write(message, this.Radio);
            }
            else
            {
                finished.SendMessageComplete(antChannel, true);
                this.StartWaiting(antChannel);
            }
        }

        private void ResponseTimedOut(AntRadioChannel antChannel, byte[] message)
        {
            lock (this.channels)
            {
                if (antChannel.Pending != message)
                {
                    return;
                }
                antChannel.Pending = null;
            }
            this.EndTurn(antChannel, true);
        }

        private void EndTurn(AntRadioChannel antChannel, bool timedOut)
        {
            AntDevice device;
            lock (this.channels)
            {
                device = antChannel.Device;
                antChannel.Device = null;
                byte[] dropped;
                while (device.AntMessageQueue.TryDequeue(out dropped)) { }
            }
            if (timedOut)
            {
                device.ChannelResponseTimeout(antChannel);
            }
            else
            {
                device.SendMessageComplete(antChannel, false);
            }
            this.StartWaiting(antChannel);
        }

        private void StartWaiting(AntRadioChannel antChannel)
        {
            lock (this.channels)
            {
                if (antChannel.Device != null || antChannel.Waiting.Count == 0)
                {
                    return;
                }
                antChannel.Device = antChannel.Waiting.Dequeue();
            }
            this.SendNext(antChannel);
        }

        private void Wasp_AntRadioEvent(object sender, AntRadioEventArgs e)
        {
            if (e.Radio != this.Radio)
            {
                return;
            }
            if (e.MessageID == AntMessageID.BurstData)
            {
                this.BurstMessageEvent?.Invoke(this, e);
                return;
            }
            if (e.MessageID != AntMessageID.ANT_CHANNEL_EVENT || e.Length < 3)
            {
                return;
            }
            AntRadioChannel antChannel;
            bool sent;
            lock (this.channels)
            {
                if (!this.channels.TryGetValue(e.Message[0], out antChannel) || antChannel.Pending == null)
                {
                    return;
                }
                var code = (MessageCodes)e.Message[2];
                if (e.Message[1] == 1)
                {
                    // RF events: a broadcast went out, or an acknowledged message was delivered, or failed.
                    if (code == MessageCodes.EventTx || code == MessageCodes.EventTransferTxCompletedEvent)
                    {
                        sent = true;
                    }
                    else if (code == MessageCodes.EventTransferTxFailedEvent)
                    {
                        sent = false;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (e.Message[1] == antChannel.Pending[1])
                {
                    // The response to a command just sent, such as a queued close.
                    sent = code == MessageCodes.ChannelInResponseNoError;
                }
                else
                {
                    return;
                }
                antChannel.Pending = null;
                antChannel.ResponseTimer.Dispose();
            }
            if (sent)
            {
                this.SendNext(antChannel);
            }
            else
            {
                this.EndTurn(antChannel, false);
            }
        }

        private void Write(AntMessageID id, params byte[] data)
        {
            var message = new byte[data.Length + 2];
            message[0] = (byte)data.Length;
            message[1] = (byte)id;
            data.CopyTo(message, 2);
            this.WASP.Write(message, this.Radio);
        }
    }
}
