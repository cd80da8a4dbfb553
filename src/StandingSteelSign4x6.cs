/*
 * Defines a placeable standing sign through three linked types: a world object with owner access,
 * editable text and a minimap marker; the item that places it; and a recipe that crafts that item.
 * The object names its item through RepresentedItemType, and the item names its object through its
 * WorldObjectItem type argument. The recipe constructor sets the product, ingredients and craft
 * time, initializes the recipe, then registers it with the machinist table.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Gameplay.Skills;
using Eco.World;
using Eco.World.Blocks;
using System;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public partial class StandingSteelSign4x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 4x6"); } }
        /// <summary>
        /// Must name the same item class whose generic argument names this object, or the two would
        /// point at different types.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingSteelSign4x6Item); } }

        protected override void Initialize()
        {
            // These lookups find a component because of the RequireComponent attributes on the
            // class.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
    
    [Serialized]
    public partial class StandingSteelSign4x6Item : WorldObjectItem<StandingSteelSign4x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign4x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 4x6"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public partial class StandingSteelSign4x6Recipe : Recipe
    {
        public StandingSteelSign4x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign4x6Item>()
            };
            // 4 iron plates and 24 steel: the plate count is the first size figure, and the steel
            // count is 4 × 6.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4),
                new CraftingElement<SteelItem>(24)
            };
            // The base value 24 matches the steel count, and the skill and both talent types are
            // passed in with it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign4x6Recipe), Item.Get<StandingSteelSign4x6Item>().UILink(), 24, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 4x6"), typeof(StandingSteelSign4x6Recipe));
            // Comes after Initialize, so the table gets the finished recipe.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
