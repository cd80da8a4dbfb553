/*
 * Defines the 6x6 hanging glass sign as a placeable world object, the item that stands for it, and
 * a recipe that makes that item at a kiln. Placing the item yields the object, and the object
 * reports the item back through RepresentedItemType.
 */
using System;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Serialization;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{

    /// <summary>
    /// The three required components are guaranteed to exist by the framework, so Initialize can
    /// configure them directly.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingGlassSign6x6Object :
        WorldObject, IRepresentsItem
    {

        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 6x6"); } }

        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign6x6Item); } }

        /// <summary>
        /// Passes "Sign" to the minimap component and 700 to the custom text component.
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

    /// <summary>
    /// The type argument binds this item to HangingGlassSign6x6Object.
    /// </summary>
    [Serialized]
    public class HangingGlassSign6x6Item : WorldObjectItem<HangingGlassSign6x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign6x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 6x6"); } }
    }

    /// <summary>
    /// Requires Glassworking at level 0.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class HangingGlassSign6x6Recipe : Recipe
    {
        public HangingGlassSign6x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign6x6Item>(1),
            };
            // The 36 glass equals 6 times 6, the numbers in the type name, continuing the 24 and
            // 30 of the smaller signs.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(36),
            };
            // The base of 36 matches the glass count and is combined with the skill and both speed
            // talents into the craft time.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingGlassSign6x6Recipe), Item.Get<HangingGlassSign6x6Item>().UILink(), 36, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 6x6"), typeof(HangingGlassSign6x6Recipe));
            
            // Called from the constructor, so every instance registers with the kiln.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
