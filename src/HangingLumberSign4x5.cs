/*
 * Provides a 4x5 hanging sign that can be placed, owned, written on and seen on the minimap, plus
 * the item and sawmill recipe that make it. Item and object types reference each other and are
 * paired one to one. The recipe's constructor sets ingredients and time, calls Initialize to name
 * itself, then attaches itself to the sawmill.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using System.ComponentModel;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Pipes;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Settlements;
    using Eco.Gameplay.Settlements.Chat;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.View;
    using Eco.Shared.Networking;
    using Eco.Shared.Utils;
    using Eco.World;
    using Eco.World.Blocks;

    /// <summary>
    /// Attaches the components that Initialize configures and that govern ownership of the placed
    /// sign.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingLumberSign4x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 4x5"); } }
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign4x5Item); } }

        /// <summary>
        /// Initialises the minimap marker label and passes 700 to the text component, as every size
        /// here does.
        /// </summary>
        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }
       public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class HangingLumberSign4x5Item : WorldObjectItem<HangingLumberSign4x5Object>
    {
      public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign4x5"); } }
      public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 4x5"); } }
    }

    /// <summary>
    /// Crafting requires the Lumber skill, with 0 as its minimum level.
    /// </summary>
    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign4x5Recipe : Recipe
    {
        public HangingLumberSign4x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign4x5Item>(1f),
            };
            // Size rule: 4 × 5 = 20 lumber, plus the constant 4 screws.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4f),
                new CraftingElement<LumberItem>(20f),
            };
            // The base of 20 minutes equals the lumber count; the listed skill and talents are
            // tied to the time value.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign4x5Recipe), Item.Get<HangingLumberSign4x5Item>().UILink(), 20, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Lumber Sign 4x5"), typeof(HangingLumberSign4x5Recipe));
            
            // Registration follows Initialize so the recipe is complete when added.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
