/*
 * Tests that the pilot score types round-trip through XmlSerializer. Hand-written XML strings are
 * read into the types, and objects built in code are written back and checked, either by parsing
 * the output with LINQ to XML or by reading it again. Read and Write are the only serializer entry
 * points, so every test exercises the types' own serialization attributes and member order rather
 * than any setup of its own. Absent elements, xsi:nil, empty containers and bad numeric text are
 * each covered.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace CalroDex.BRARIBEX.PilotScoreSvc.Types.Tests
{
    public class XmlDocumentTests
    {
        /// <summary>
        /// Builds a new serializer for T on each call; the root element of the string must match
        /// the root name XmlSerializer expects for T, or Deserialize fails.
        /// </summary>
        private static T Read<T>(string xml) =>
            (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        /// <summary>
        /// Serializes into a StringWriter and returns the whole document as text, including the XML
        /// declaration the serializer writes.
        /// </summary>
        private static string Write<T>(T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        [Fact]
        public void ReadsPilotScore()
        {
            // Only some elements are given, so the assertions below also check what stays unset.
            var score = Read<AcesHighPilotScore>(
                "<AcesHighPilotScore><GameId>pilot42</GameId><TourId>123456789012345678901234567890</TourId>" +
                "<TourType>Main</TourType>" +
                "<VsEnemy><Fighter><KillToDeathPlus1><Score>2.75</Score><Rank>120</Rank></KillToDeathPlus1></Fighter></VsEnemy>" +
                "<VsObjects><Bomber><FieldCaptures><Score>0.1</Score><Rank>7</Rank></FieldCaptures></Bomber></VsObjects>" +
                "<Overall><Total><Kills>25</Kills><Time>850</Time></Total></Overall></AcesHighPilotScore>");

            Assert.Equal("pilot42", score.GameId);
            // The thirty-digit tour id comes back as the same text, so it is held as a string
            // rather than parsed as a number.
            Assert.Equal("123456789012345678901234567890", score.TourId);
            Assert.Equal("Main", score.TourType);
            // TourDetails has no element in the input, so it stays null rather than becoming an
            // empty object.
            Assert.Null(score.TourDetails);
            // The decimal comparison checks the fraction exactly: the text 2.75 gives 2.75m with
            // no rounding.
            Assert.Equal(2.75m, score.VsEnemy.Fighter.KillToDeathPlus1.Score);
            Assert.Equal(120, score.VsEnemy.Fighter.KillToDeathPlus1.Rank);
            Assert.Null(score.VsEnemy.Attack);
            Assert.Equal(0.1m, score.VsObjects.Bomber.FieldCaptures.Score);
            Assert.Equal(7, score.VsObjects.Bomber.FieldCaptures.Rank);
            Assert.Equal(25, score.Overall.Total.Kills);
            Assert.Equal(850, score.Overall.Total.Time);
            // Death is absent from Total, so the integer keeps its default of 0; here a missing
            // count cannot be told apart from a count of zero.
            Assert.Equal(0, score.Overall.Total.Death);
            Assert.Null(score.Overall.Fighter);
        }

        [Fact]
        public void WritesPilotScoreWithOverallInFieldOrder()
        {
            // The Overall members are set in a different order from the one expected below, so the
            // test shows that output order comes from the type, not from assignment order.
            var score = new AcesHighPilotScore
            {
                GameId = "pilot42",
                TourId = "187",
                VsObjects = new AcesHighPilotScoreVsObjects
                {
                    VehicleBoat = new AcesHighPilotScoreVsObjectsVehicleBoat
                    {
                        HitPercentage = new AcesHighPilotScoreVsObjectsVehicleBoatHitPercentage { Score = 31.5m, Rank = 4 },
                    },
                },
                Overall = new AcesHighPilotScoreOverall
                {
                    Total = new AcesHighPilotScoreOverallTotal { Kills = 5, Rank = 9 },
                    VehicleBoat = new AcesHighPilotScoreOverallVehicleBoat(),
                    Attack = new AcesHighPilotScoreOverallAttack(),
                    Bomber = new AcesHighPilotScoreOverallBomber(),
                    Fighter = new AcesHighPilotScoreOverallFighter { Sorties = 3 },
                },
            };

            var xml = Write(score);

            // The empty VehicleBoat, Attack and Bomber objects are still written as elements,
            // which is why five names are expected.
            var overall = XDocument.Parse(xml).Root.Element("Overall");
            Assert.Equal(new[] { "Fighter", "Bomber", "Attack", "VehicleBoat", "Total" },
                overall.Elements().Select(e => e.Name.LocalName));
            var back = Read<AcesHighPilotScore>(xml);
            Assert.Equal("187", back.TourId);
            Assert.Equal(31.5m, back.VsObjects.VehicleBoat.HitPercentage.Score);
            Assert.Equal(4, back.VsObjects.VehicleBoat.HitPercentage.Rank);
            Assert.Equal(3, back.Overall.Fighter.Sorties);
            Assert.Equal(5, back.Overall.Total.Kills);
            // VsEnemy was never set, so no element is written for it and it reads back as null.
            Assert.Null(back.VsEnemy);
        }

        [Fact]
        public void ReadsPilotStats()
        {
            // The xsi prefix is declared on the root so that xsi:nil on the second DiedIn is read
            // as a nil marker.
            var stats = Read<AcesHighPilotStats>(
                "<AcesHighPilotStats xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'><TourId>187</TourId><VsObjects>" +
                "<ObjectScore><Model>Spitfire</Model><KillsIn>14</KillsIn><DiedIn>4</DiedIn></ObjectScore>" +
                "<ObjectScore><Model>Fw 190</Model><KillsOf>6</KillsOf><DiedIn xsi:nil='true'/></ObjectScore>" +
                "</VsObjects><VsCountry/></AcesHighPilotStats>");

            Assert.Equal("187", stats.TourId);
            Assert.Equal(new[] { "Spitfire", "Fw 190" }, stats.VsObjects.ObjectScore.Select(o => o.Model));
            Assert.Equal(14, stats.VsObjects.ObjectScore[0].KillsIn);
            Assert.Equal(4, stats.VsObjects.ObjectScore[0].DiedIn);
            Assert.Equal(6, stats.VsObjects.ObjectScore[1].KillsOf);
            // The nil DiedIn reads as null, unlike the missing Death above, which read as 0, so
            // DiedIn holds a nullable number.
            Assert.Null(stats.VsObjects.ObjectScore[1].DiedIn);
            // An empty VsCountry element yields an object whose CountryScore array is null, not an
            // empty array.
            Assert.NotNull(stats.VsCountry);
            Assert.Null(stats.VsCountry.CountryScore);
        }

        [Fact]
        public void WritesPilotStatsWithNilDiedIn()
        {
            var stats = new AcesHighPilotStats
            {
                GameId = "pilot42",
                VsObjects = new AcesHighPilotStatsVsObjects
                {
                    ObjectScore = new[] { new ObjectScore { Model = "Fw 190", KilledBy = 2, DiedIn = null } },
                },
                VsCountry = new AcesHighPilotStatsVsCountry
                {
                    CountryScore = new[]
                    {
                        new CountryScore { Country = "Bishops", KillsAs = 12 },
                        new CountryScore { Country = "Knights", KilledBy = 3 },
                    },
                },
            };

            var xml = Write(stats);

            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // A null DiedIn is still written as an element, carrying xsi:nil="true" instead of
            // being left out.
            var diedIn = XDocument.Parse(xml).Root.Element("VsObjects").Element("ObjectScore").Element("DiedIn");
            Assert.Equal("true", (string)diedIn.Attribute(xsi + "nil"));
            var back = Read<AcesHighPilotStats>(xml);
            Assert.Equal("pilot42", back.GameId);
            var objectScore = Assert.Single(back.VsObjects.ObjectScore);
            Assert.Equal("Fw 190", objectScore.Model);
            Assert.Equal(2, objectScore.KilledBy);
            Assert.Null(objectScore.DiedIn);
            // Array items keep their order through the round trip.
            Assert.Equal(new[] { "Bishops", "Knights" }, back.VsCountry.CountryScore.Select(c => c.Country));
            Assert.Equal(12, back.VsCountry.CountryScore[0].KillsAs);
            Assert.Equal(3, back.VsCountry.CountryScore[1].KilledBy);
        }

        [Fact]
        public void ReadsAndWritesObjectScoreAndCountryScoreAsDocuments()
        {
            var objectScore = Read<ObjectScore>(
                "<ObjectScore><Model>Spitfire</Model><KillsIn>14</KillsIn><DiedIn>4</DiedIn></ObjectScore>");
            var countryScore = Read<CountryScore>(
                "<CountryScore><Country>Rooks</Country><KillsOf>9</KillsOf></CountryScore>");

            Assert.Equal("Spitfire", objectScore.Model);
            Assert.Equal(14, objectScore.KillsIn);
            Assert.Equal(4, objectScore.DiedIn);
            Assert.Equal("Rooks", countryScore.Country);
            Assert.Equal(9, countryScore.KillsOf);
            // Each score type can also be the root of a document on its own, with its class name
            // as the root element name.
            Assert.Equal("ObjectScore", XDocument.Parse(Write(objectScore)).Root.Name.LocalName);
            Assert.Equal("CountryScore", XDocument.Parse(Write(countryScore)).Root.Name.LocalName);
        }

        [Fact]
        public void RefusesFractionalTextInIntField()
        {
            // XmlSerializer reports the int parse failure for "1.5" as an
            // InvalidOperationException wrapping the format error, so the whole read fails rather
            // than truncating the value to 1.
            Assert.Throws<InvalidOperationException>(() => Read<AcesHighPilotScore>(
                "<AcesHighPilotScore><Overall><Total><Kills>1.5</Kills></Total></Overall></AcesHighPilotScore>"));
        }
    }
}
