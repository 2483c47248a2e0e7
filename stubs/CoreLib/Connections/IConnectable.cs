// Replacement for the maker's CoreLib.Connections.IConnectable (the link to a unit: USB, serial, modem),
// which no registry serves. An abstract class, not an interface, since its users name types nested in
// it (IConnectable.TipoEvento) and C# 7.3 interfaces can't hold them.
namespace CoreLib.Connections
{
    public abstract class IConnectable
    {
        /// <summary>What happens on the link, for the page that follows it.</summary>
        public enum TipoEvento
        {
            COMPOSING,
            BUSY_TONE,
            NO_TONE,
            DISCONNECTED,
            GENERIC_CONN_ERROR,
            RECOMPOSIG_FOR_ANSWER_MACHINE,
            WAITING_FOR_CALLER
        }

        public delegate void OnEvento(TipoEvento t);

        private OnEvento onEvento;

        /// <summary>How long (ms) to wait for an answer.</summary>
        public int ReceiveTimeout = 5000;

        public void SetEvent(OnEvento onEvento)
        {
            this.onEvento = onEvento;
        }

        protected void InvokeEvent(TipoEvento t)
        {
            OnEvento e = onEvento;
            if (e != null)
                e(t);
        }

        public abstract bool IsConnected { get; }

        public abstract bool Connect();

        public abstract void Disconnect();

        /// <summary>Sends a request frame.</summary>
        public abstract void Send(byte[] frame);

        /// <summary>The answer frame, or null when none comes within timeout ms.</summary>
        public abstract byte[] Receive(int timeout);
    }
}
