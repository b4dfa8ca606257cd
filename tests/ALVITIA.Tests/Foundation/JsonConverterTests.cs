using System;
using ALVITIA.Foundation;
using Newtonsoft.Json;
using Xunit;

namespace ALVITIA.Tests.Foundation
{
    public class JsonConverterTests
    {
        public enum Status { Unknown, Open, Closed }

        public class Contract
        {
            [JsonConverter(typeof(DefaultTypeConverter))]
            public int Count { get; set; } = -1;

            [JsonConverter(typeof(DefaultTypeConverter), Status.Closed)]
            public Status Status { get; set; }

            [JsonConverter(typeof(NullableTypeConverter))]
            public bool? IsLive { get; set; } = true;

            [JsonConverter(typeof(NullableTypeConverter))]
            public DateTime? Start { get; set; }

            [JsonConverter(typeof(NullableTypeConverter))]
            public int[] Scores { get; set; } = new int[0];

            public string Name { get; set; }
        }

        [Fact]
        public void UnreadableValuesGiveTheDefaultOrNullAndTheRestIsStillRead()
        {
            var contract = JsonConvert.DeserializeObject<Contract>(
                "{\"Count\":\"many\",\"Status\":\"Suspended\",\"IsLive\":\"maybe\",\"Start\":\"soon\",\"Scores\":{\"a\":[1]},\"Name\":\"x\"}");

            Assert.Equal(0, contract.Count);
            Assert.Equal(Status.Closed, contract.Status);
            Assert.Null(contract.IsLive);
            Assert.Null(contract.Start);
            Assert.Null(contract.Scores);
            Assert.Equal("x", contract.Name);
        }
    }
}
