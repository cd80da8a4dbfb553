// The example server: lists the crafting tables' recipes, or places a sign, writes on it and picks it up.
using System;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;

namespace SuperSigns.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Builds the recipe instances before ListRecipes or anything else reads
            // CraftingComponent.RecipesByTable.
            Server.BuildRecipes();
            // With no arguments it lists the recipes and returns 0. Exactly three arguments
            // beginning with "place" place a sign. Anything else, such as "place X" with no text,
            // prints the usage and returns 2.
            if (args.Length == 0)
            {
                ListRecipes();
                return 0;
            }
            if (args.Length == 3 && args[0] == "place")
                return Place(args[1], args[2]);
            Console.Error.WriteLine("usage: [place <ItemClassName> \"<text>\"]");
            return 2;
        }

        /// <summary>
        /// Joins each element's count and type name, so 4 ScrewsItem and 15 LumberItem give "4
        /// ScrewsItem + 15 LumberItem". An empty array gives an empty string.
        /// </summary>
        private static string Elements(CraftingElement[] elements)
        {
            return string.Join(" + ", elements.Select(e => $"{e.Count} {e.ItemType.Name}"));
        }

        private static void ListRecipes()
        {
            foreach (var table in CraftingComponent.RecipesByTable)
            {
                Console.WriteLine($"{table.Key.Name}: {table.Value.Count} recipes");
                foreach (var recipe in table.Value)
                {
                    // GetCustomAttribute returns null when the recipe class has no RequiresSkill,
                    // and the ?. below then prints a blank skill and level.
                    var skill = (RequiresSkillAttribute)Attribute.GetCustomAttribute(recipe.GetType(), typeof(RequiresSkillAttribute));
                    var time = recipe.CraftMinutes;
                    Console.WriteLine($"  {recipe.DisplayName}: {Elements(recipe.Ingredients)} -> {Elements(recipe.Products)}; " +
                        $"{time.BaseMinutes} base minutes ({time.SkillType.Name}); requires {skill?.SkillType.Name} level {skill?.Level}; " +
                        $"talents {string.Join(", ", time.Talents.Select(t => t.Name))}");
                }
            }
        }

        private static int Place(string itemName, string text)
        {
            // Matches the exact, case-sensitive type name, such as "StandingLumberSign3x5Item". An
            // unknown name returns 1 before anything is placed.
            var item = Server.SignItems().FirstOrDefault(i => i.GetType().Name == itemName);
            if (item == null)
            {
                Console.Error.WriteLine($"There is no sign item named {itemName}.");
                return 1;
            }
            // Placing builds the object, attaches its required components and runs its Initialize,
            // so the text component already has its limit.
            var sign = item.Place();
            var textComponent = sign.GetComponent<CustomTextComponent>();
            Console.WriteLine($"Placed {sign.DisplayName} ({sign.GetType().Name})");
            Console.WriteLine($"Components: {string.Join(", ", sign.Components.Select(c => c.GetType().Name))}");
            Console.WriteLine($"Map label: {sign.GetComponent<MinimapComponent>().Label}");
            Console.WriteLine($"Text limit: {textComponent.MaxLength}");
            // SetText refuses text longer than MaxLength and leaves the earlier text in place.
            Console.WriteLine(textComponent.SetText(text) ? $"Text kept: \"{textComponent.Text}\"" : $"Text refused ({text.Length} characters), the sign keeps \"{textComponent.Text}\"");
            // PickUp destroys the sign, so after this the sign is read only to report IsDestroyed.
            var returned = Server.PickUp(sign);
            Console.WriteLine($"Picked up: {returned.GetType().Name} ({returned.DisplayName}, \"{returned.DisplayDescription}\")");
            Console.WriteLine($"Sign removed: {sign.IsDestroyed}");
            return 0;
        }
    }
}
