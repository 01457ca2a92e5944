/*
 * xUnit tests that read the sample save record and skill groups, check chosen values, and require
 * JSON serialized back from them to equal the input. They also check the fields written by records
 * made in code and the null allProps of a save without it. One test checks that
 * PasswordBuildHepler.build returns six symbols from a fixed alphabet.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GuiGuMemHack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GuiGuMemHack.Tests
{
    // The sample inputs of example/ are copied beside the test assembly.
    public class SaveDataTests
    {
        [Fact]
        public void SaveRecordReadsByShortKeysAndWritesBackUnchanged()
        {
            string json = File.ReadAllText("unit.json");
            UnitInfo unit = JsonConvert.DeserializeObject<UnitInfo>(json);

            Assert.Equal(845, unit.propertyData.hp);
            Assert.Equal(25, unit.propertyData.guardValue);
            Assert.Equal(160, unit.propertyData.abilityExp);
            Assert.Equal(new[] { 5, 9 }, unit.propertyData.bornLuck.Select(l => l.id));
            // "t" already holds allObject: the saved value replaces the one the constructor made.
            Assert.Equal(2, (int)((JObject)unit.propertyData.bornLuck[0].objData["allObject"])["grade"]);
            Assert.Equal(new[] { 4, 17 }, unit.propData.allProps[0].values);
            // DeepEquals compares parsed tokens, so formatting does not matter, but any field
            // lost, renamed or added on the round trip fails.
            Assert.True(JToken.DeepEquals(JToken.Parse(json), JToken.Parse(JsonConvert.SerializeObject(unit))));
        }

        [Fact]
        public void RecordsMadeInCodeWriteTheirDefaults()
        {
            JObject luck = JObject.Parse(JsonConvert.SerializeObject(new BornLuck()));
            JObject prop = JObject.Parse(JsonConvert.SerializeObject(new AllProps()));

            // A BornLuck made with new writes an empty allObject under the short key t, and an
            // AllProps writes an empty array under w.
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"allObject\":{}}"), luck["t"]));
            Assert.True(JToken.DeepEquals(new JArray(), prop["w"]));
        }

        [Fact]
        public void AllPropsStaysNullWhenTheSaveOmitsIt()
        {
            // A z object without the allProps key leaves allProps null rather than an empty list.
            UnitInfo unit = JsonConvert.DeserializeObject<UnitInfo>("{\"z\":{\"totalSchoolMoney\":500}}");

            Assert.Equal(500, unit.propData.totalSchoolMoney);
            Assert.Null(unit.propData.allProps);
        }

        [Fact]
        public void SkillDataReadsAndWritesBack()
        {
            string json = File.ReadAllText("skills.json");
            List<SkillJsonData> groups = JsonConvert.DeserializeObject<List<SkillJsonData>>(json);

            Assert.Equal(new[] { "star", "k3_QzA" }, groups.Select(g => g.name));
            Assert.Equal("暴击率提高5%", groups[0].list[0].skill[1].describe);
            // A skill with an empty word list must still come back as an empty array in the round
            // trip below.
            Assert.Empty(groups[1].list[1].skill);
            Assert.True(JToken.DeepEquals(JToken.Parse(json), JToken.Parse(JsonConvert.SerializeObject(groups))));
        }

        [Fact]
        public void BuildMakesSixSymbolsFromTheAlphabet()
        {
            const string alphabet = "0123456789abcdefghijklmnopqrstuvwxyz_ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string code = PasswordBuildHepler.build();

            Assert.Equal(6, code.Length);
            Assert.All(code, c => Assert.Contains(c, alphabet));
            // The alphabet has 63 symbols, so six places give 63^6, about 6.25e10 codes, and two
            // calls rarely match.
            Assert.NotEqual(code, PasswordBuildHepler.build());
        }
    }
}
