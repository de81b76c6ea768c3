using System.Collections.Generic;
using System.Linq;
using TOTK_SaveGame_Editor.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Reads the tables of Names as a caller does: by Identifier in the List&lt;Item&gt; tables, by key in DyeColors.
    /// </summary>
    public class NamesTests
    {
        private static string LabelOf(List<Item> table, string identifier)
        {
            return table.Single(item => item.Identifier == identifier).Label;
        }

        [Fact]
        public void ItemTablesGiveLabelsByIdentifier()
        {
            Assert.Equal("大师之剑 (+30 d:40)", LabelOf(Names.Weapons, "Weapon_Sword_070"));
            Assert.Equal("电池48", LabelOf(Names.KeyItems, "Obj_Battery_Get_Capacity_48"));
            var tables = new[]
            {
                Names.Weapons, Names.Bows, Names.Shields, Names.Armors, Names.Materials,
                Names.Meals, Names.KeyItems, Names.SpecialPowers, Names.SpecialParts, Names.Attachments,
            };
            foreach (var table in tables)
            {
                Assert.Equal(("None", "无"), (table[0].Identifier, table[0].Label));
                var identifiers = table.Select(item => item.Identifier).Where(id => !id.StartsWith("\0")).ToList();
                Assert.Equal(identifiers.Count, identifiers.Distinct().Count());
            }
        }

        [Fact]
        public void BonusTablesShareCodesButNotLabels()
        {
            var weaponCodes = Names.WeaponBonusTypes.Select(item => item.Identifier);
            Assert.Equal(weaponCodes, Names.BowBonusTypes.Select(item => item.Identifier));
            Assert.Equal(weaponCodes, Names.ShieldBonusTypes.Select(item => item.Identifier));
            Assert.Equal("攻击力提升", LabelOf(Names.WeaponBonusTypes, "A9384C6C"));
            Assert.Equal("[Mod]攻击力提升", LabelOf(Names.ShieldBonusTypes, "A9384C6C"));
            Assert.Equal(("B6EEDE09", "无"), (Names.MealBonusTypes[0].Identifier, Names.MealBonusTypes[0].Label));
            Assert.Equal("瘴气伤害恢复", LabelOf(Names.MealBonusTypes, "3459853"));
        }

        [Fact]
        public void DyeColorsAreFoundByExactName()
        {
            Assert.Equal("蓝色", Names.DyeColors["Blue"]);
            Assert.False(Names.DyeColors.TryGetValue("blue", out _));
        }
    }
}
