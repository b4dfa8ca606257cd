namespace ALVITIA.Betting.Api.Enterprise
{
    /// <summary>
    /// One server-sent event of an enterprise stream: its id, its event name and its data.
    /// </summary>
    public class EnterpriseSSEMessage
    {
        public EnterpriseSSEMessage(string id, string @event, string data)
        {
            Id = id;
            Event = @event;
            Data = data;
        }

        public string Id { get; }

        public string Event { get; }

        public string Data { get; }
    }
}
