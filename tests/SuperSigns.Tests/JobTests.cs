/*
 * Checks the mod's output against fixed rules. Each crafting table must hold a set count of
 * distinct sign recipes whose cost, craft time and skill follow from the size in the product's
 * name. Each sign item must place a matching object with its components and a 700-character text
 * limit, and picking a sign up must return the same item and destroy the sign. The static
 * constructor builds the recipes once, before any test reads the shared table. The tests go
 * through Server and Item.Get, so they share the same cached item instances.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using SuperSigns.Example;
using Xunit;

namespace SuperSigns.Tests
{
    public class JobTests
    {
        static JobTests() { Server.BuildRecipes(); }

        /// <summary>
        /// Splits a product name into kind, material, width and height: StandingLumberSign3x5Item
        /// gives Standing, Lumber, 3 and 5. Each size part is a single digit.
        /// </summary>
        private static readonly Regex SignName = new Regex(@"^(Hanging|Standing)(Glass|Lumber|Steel)Sign(\d)x(\d)Item$");

        // Jobs 1 to 6: every recipe on a table follows the rule its size gives, and each stands there once.
        [Theory]
        [InlineData(typeof(KilnObject), typeof(GlassItem), typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent), 63)]
        [InlineData(typeof(SawmillObject), typeof(LumberItem), typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent), 63)]
        [InlineData(typeof(MachinistTableObject), typeof(SteelItem), typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent), 64)]
        public void EachTableOffersItsSignsAtTheCostTheirSizeGives(Type table, Type material, Type skill, Type focusedTalent, Type parallelTalent, int count)
        {
            // The indexer throws KeyNotFoundException when no recipe was added for this table.
            var recipes = CraftingComponent.RecipesByTable[table];
            Assert.Equal(count, recipes.Count);
            // Counting distinct recipe classes catches one class added twice, which the total
            // alone would not.
            Assert.Equal(count, recipes.Select(r => r.GetType()).Distinct().Count());
            foreach (var recipe in recipes)
            {
                var product = Assert.Single(recipe.Products);
                Assert.Equal(1, product.Count);
                var size = SignName.Match(product.ItemType.Name);
                Assert.True(size.Success, product.ItemType.Name);
                string kind = size.Groups[1].Value, name = size.Groups[2].Value;
                // For StandingLumberSign3x5Item, width is 3 and area is 3 * 5 = 15.
                int width = int.Parse(size.Groups[3].Value), area = width * int.Parse(size.Groups[4].Value);
                Assert.Equal(material.Name, name + "Item");
                // Only standing signs carry their kind in the recipe name:
                // StandingLumberSign3x5Item must be "Standing Lumber Sign 3x5", while
                // HangingGlassSign2x4Item must be "Glass Sign 2x4".
                Assert.Equal((kind == "Standing" ? "Standing " : "") + $"{name} Sign {size.Groups[3]}x{size.Groups[4]}", recipe.DisplayName.ToString());
                Assert.Equal(2, recipe.Ingredients.Length);
                Assert.Equal(kind == "Hanging" ? typeof(ScrewsItem) : typeof(IronPlateItem), recipe.Ingredients[0].ItemType);
                // Hanging signs take 4 ScrewsItem whatever their size, while standing signs take
                // one IronPlateItem per unit of width: 3 for a 3x5 sign, along with 15 lumber and
                // 15 base minutes.
                Assert.Equal(kind == "Hanging" ? 4 : width, recipe.Ingredients[0].Count);
                Assert.Equal(material, recipe.Ingredients[1].ItemType);
                Assert.Equal(area, recipe.Ingredients[1].Count);
                Assert.Equal(area, recipe.CraftMinutes.BaseMinutes);
                Assert.Equal(skill, recipe.CraftMinutes.SkillType);
                // The order counts: the focused talent comes before the parallel one.
                Assert.Equal(new[] { focusedTalent, parallelTalent }, recipe.CraftMinutes.Talents);
                var requires = (RequiresSkillAttribute)Attribute.GetCustomAttribute(recipe.GetType(), typeof(RequiresSkillAttribute));
                Assert.Equal(skill, requires.SkillType);
                Assert.Equal(0, requires.Level);
            }
        }

        // Jobs 7 and 8: each sign item places its own object, which keeps a text of up to 700 characters.
        [Fact]
        public void EverySignItemPlacesItsOwnSignThatKeepsUpTo700Characters()
        {
            var items = Server.SignItems().ToList();
            // Only types whose direct base is WorldObjectItem<> are counted, so a subclass of a
            // sign item adds nothing here.
            Assert.Equal(191, items.Count);
            foreach (var item in items)
            {
                var sign = item.Place();
                // Objects pair with items by name; Replace swaps every "Item" in the name, not
                // just the suffix.
                Assert.Equal(item.GetType().Name.Replace("Item", "Object"), sign.GetType().Name);
                Assert.Equal(item.DisplayDescription.ToString(), sign.DisplayName.ToString());
                // Sorting by name makes the check ignore the order in which the components were
                // attached.
                Assert.Equal(new[] { typeof(CustomTextComponent), typeof(MinimapComponent), typeof(PropertyAuthComponent) },
                    sign.Components.Select(c => c.GetType()).OrderBy(t => t.Name));
                Assert.Equal("Sign", sign.GetComponent<MinimapComponent>().Label.ToString());
                var text = sign.GetComponent<CustomTextComponent>();
                Assert.True(text.SetText(new string('a', 700)), sign.GetType().Name);
                // The refused 701-character text must leave the earlier 700-character text in
                // place, as the next assert checks.
                Assert.False(text.SetText(new string('b', 701)), sign.GetType().Name);
                Assert.Equal(new string('a', 700), text.Text);
            }
        }

        // Job 9: picking a sign up hands back the item that placed it and removes the sign.
        [Fact]
        public void PickingUpASignHandsBackItsItemAndRemovesIt()
        {
            foreach (var item in Server.SignItems())
            {
                var sign = item.Place();
                // Assert.Same holds because Item.Get keeps one instance per type, and SignItems
                // returned that same instance.
                Assert.Same(item, Server.PickUp(sign));
                Assert.True(sign.IsDestroyed);
                var size = SignName.Match(item.GetType().Name);
                // The display name is the type name without "Item", such as
                // "StandingLumberSign3x5".
                Assert.Equal(item.GetType().Name.Replace("Item", ""), item.DisplayName.ToString());
                // Unlike the recipe name, the description keeps "Hanging" for hanging signs, such
                // as "Hanging Glass Sign 2x4".
                Assert.Equal($"{size.Groups[1]} {size.Groups[2]} Sign {size.Groups[3]}x{size.Groups[4]}", item.DisplayDescription.ToString());
            }
        }
    }
}
