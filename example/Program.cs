/*
 * Reads a disciple save record from the first argument's file and prints its id, name, age, hp,
 * born lucks and prop count. It then appends a new luck and a prop tied to the unit's id, and
 * prints the record serialized again. Next it prints every skill group, skill and skill word from
 * the second argument's file, and ends with one code from PasswordBuildHepler.build.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GuiGuMemHack;
using Newtonsoft.Json;

// Usage: dotnet run --project example -- DISCIPLE.json SKILLS.json
UnitStr entry = new UnitStr { json = File.ReadAllText(args[0]) };
UnitInfo unit = JsonConvert.DeserializeObject<UnitInfo>(entry.json);
entry.id = unit.unitID;
entry.name = string.Concat(unit.propertyData.name);
Console.WriteLine($"disciple {entry.id} {entry.name}: age {unit.propertyData.age}, hp {unit.propertyData.hp}/{unit.propertyData.hpMax}");
foreach (BornLuck luck in unit.propertyData.bornLuck)
{
    Console.WriteLine($"  born luck {luck.id}");
}
// The ?. and ?? print 0 when the save has no allProps list.
Console.WriteLine($"  props: {unit.propData.allProps?.Count ?? 0}");

unit.propertyData.bornLuck.Add(new BornLuck());
// ??= makes the list only when the save left allProps null, so the Add below still works on such a
// save.
unit.propData.allProps ??= new List<AllProps>();
unit.propData.allProps.Add(new AllProps { soleID = unit.unitID });
Console.WriteLine("written back: " + JsonConvert.SerializeObject(unit));

foreach (SkillJsonData group in JsonConvert.DeserializeObject<List<SkillJsonData>>(File.ReadAllText(args[1])))
{
    Console.WriteLine($"skill group {group.name} (type {group.type})");
    foreach (Skill skill in group.list)
    {
        Console.WriteLine($"  {skill.id} {skill.name}");
        foreach (SkillWord word in skill.skill)
        {
            Console.WriteLine($"    {word.id}: {word.describe}");
        }
    }
}
Console.WriteLine("code " + PasswordBuildHepler.build());
