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
        public void ReadableValuesAreReadAsUsual()
        {
            var contract = JsonConvert.DeserializeObject<Contract>(
                "{\"Count\":3,\"Status\":\"Open\",\"IsLive\":false,\"Start\":\"2024-05-01T10:00:00Z\",\"Scores\":[1,2]}");

            Assert.Equal(3, contract.Count);
            Assert.Equal(Status.Open, contract.Status);
            Assert.False(contract.IsLive);
            Assert.Equal(2024, contract.Start.Value.Year);
            Assert.Equal(new[] { 1, 2 }, contract.Scores);
        }

        [Fact]
        public void NullValuesGiveTheDefaultOrNull()
        {
            var contract = JsonConvert.DeserializeObject<Contract>(
                "{\"Count\":null,\"Status\":null,\"IsLive\":null,\"Scores\":null}");

            Assert.Equal(0, contract.Count);
            Assert.Equal(Status.Closed, contract.Status);
            Assert.Null(contract.IsLive);
            Assert.Null(contract.Scores);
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
