// Stand-in of the game server's object components: the map label, the sign text and the crafting tables' recipe lists.
using System;
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Components
{
    public class MinimapComponent
    {
        public LocString Label { get; private set; }

        public void Initialize(LocString label) { this.Label = label; }
    }

    public class CustomTextComponent
    {
        public int MaxLength { get; private set; }

        public string Text { get; private set; } = string.Empty;

        public void Initialize(int maxLength) { this.MaxLength = maxLength; }

        /// <summary>Keeps the text and returns true, or refuses a text longer than the limit and keeps the old one.</summary>
        public bool SetText(string text)
        {
            if (text.Length > this.MaxLength) return false;
            this.Text = text;
            return true;
        }
    }

    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> recipesByTable = new Dictionary<Type, List<Recipe>>();

        /// <summary>Each crafting table's recipes, in the order they were added.</summary>
        public static IReadOnlyDictionary<Type, List<Recipe>> RecipesByTable { get { return recipesByTable; } }

        public static void AddRecipe(Type tableType, Recipe recipe)
        {
            if (!recipesByTable.TryGetValue(tableType, out var recipes))
                recipesByTable[tableType] = recipes = new List<Recipe>();
            recipes.Add(recipe);
        }
    }

    public class StorageComponent { }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent { }
}
