/*
 * Defines the 6x5 hanging glass sign as a placeable world object, the item that stands for it, and
 * a recipe that crafts that item at a kiln. The item's generic base links it to the object, and
 * the object names the item through RepresentedItemType.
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
    /// The framework supplies the three required components, which Initialize then looks up with
    /// GetComponent.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingGlassSign6x5Object :
        WorldObject, IRepresentsItem
    {

        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 6x5"); } }

        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign6x5Item); } }

        /// <summary>
        /// Sets the minimap label to "Sign" and calls the text component's Initialize with 700.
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
    /// WorldObjectItem's type argument is the object that appears when this item is placed.
    /// </summary>
    [Serialized]
    public class HangingGlassSign6x5Item : WorldObjectItem<HangingGlassSign6x5Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign6x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 6x5"); } }
    }

    /// <summary>
    /// Requires Glassworking at level 0.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class HangingGlassSign6x5Recipe : Recipe
    {
        public HangingGlassSign6x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign6x5Item>(1),
            };
            // The 30 glass equals 6 times 5, the two numbers in the type name, one step above the
            // 24 used by the 6x4 sign.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(30),
            };
            // CreateCraftTimeValue takes the base of 30 together with the skill and both speed
            // talents to build the craft time.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingGlassSign6x5Recipe), Item.Get<HangingGlassSign6x5Item>().UILink(), 30, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 6x5"), typeof(HangingGlassSign6x5Recipe));
            
            // Because this sits in the constructor, each new instance adds itself to the kiln's
            // recipes.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
