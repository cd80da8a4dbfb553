/*
 * Defines the 6x1 hanging lumber sign, the smallest six-wide size. Its recipe yields the item, and
 * the item's WorldObjectItem base connects it to the placeable object. The object returns the item
 * type through IRepresentsItem. When placed, the sign gets a minimap entry labelled "Sign" and a
 * text component that players fill in.
 */
namespace Eco.Mods.TechTree {
    using System;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Math;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.GasComponents;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.World.Blocks;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Blocks;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Mods.TechTree;
    
    
    /// <summary>
    /// These attributes declare the components that Initialize fetches; the auth component is
    /// declared but is not touched in this class.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingLumberSign6x1Object : WorldObject, IRepresentsItem 
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 6x1"); } }

        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign6x1Item ); } }

        /// <summary>
        /// Configures only the minimap and text components, with the shared "Sign" label and the
        /// same 700 passed by every size.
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
    /// DisplayName and DisplayDescription differ only in spacing.
    /// </summary>
    [Serialized]
    public class HangingLumberSign6x1Item : WorldObjectItem<HangingLumberSign6x1Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign6x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 6x1"); } }
    }
    
    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign6x1Recipe : Recipe
    {
        public HangingLumberSign6x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign6x1Item>(),
            };
            // Lumber is 6 x 1 = 6, but the four screws do not scale, so this size uses as many
            // screws as the 6x6 sign does.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(6),
                
            };
            // Base time 6 matches the lumber count, which makes this the quickest of the six-wide
            // signs before skill and talent effects.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign6x1Recipe), Item.Get<HangingLumberSign6x1Item>().UILink(), 6, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Lumber Sign 6x1"), typeof(HangingLumberSign6x1Recipe));

            // Registers with SawmillObject once all the recipe fields and Initialize are in place.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
