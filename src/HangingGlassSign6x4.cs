/*
 * Defines a hanging glass sign as three cooperating types: a placeable world object, the inventory
 * item that stands for it, and a recipe that produces that item at a kiln. Placing the item
 * creates the object, and the object points back to the item type through RepresentedItemType.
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
    /// The required components are attached by the framework, so Initialize can fetch them with
    /// GetComponent and configure them without creating them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingGlassSign6x4Object :
        WorldObject, IRepresentsItem
    {

        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 6x4"); } }

        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign6x4Item); } }

        /// <summary>
        /// Labels the object's minimap entry "Sign" and passes 700 to the custom text component's
        /// own Initialize.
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
    /// The generic base ties this item to HangingGlassSign6x4Object.
    /// </summary>
    [Serialized]
    public class HangingGlassSign6x4Item : WorldObjectItem<HangingGlassSign6x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign6x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 6x4"); } }
    }

    /// <summary>
    /// The skill level given is 0.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class HangingGlassSign6x4Recipe : Recipe
    {
        public HangingGlassSign6x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign6x4Item>(1),
            };
            // The 24 glass equals 6 times 4, the two numbers in the type name.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(24),
            };
            // The base value of 24 is passed with the skill and both speed talents, so
            // CreateCraftTimeValue builds the final craft time from all of them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingGlassSign6x4Recipe), Item.Get<HangingGlassSign6x4Item>().UILink(), 24, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 6x4"), typeof(HangingGlassSign6x4Recipe));
            
            // Runs inside the constructor, so every instance created registers itself with the
            // kiln.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
