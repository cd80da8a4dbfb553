/*
 * Defines the 5x6 hanging lumber sign, the largest five-wide size shown. The recipe's product is
 * the item, and the item places the paired object through its WorldObjectItem base. The object
 * points back to the item via RepresentedItemType. After placement, Initialize labels the sign on
 * the minimap and sets up its custom text component.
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
    /// The auth, custom text and minimap components come from these attributes, and Initialize
    /// reads two of them with GetComponent.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingLumberSign5x6Object : WorldObject, IRepresentsItem 
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 5x6"); } }

        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign5x6Item ); } }

        /// <summary>
        /// The minimap label is the generic "Sign", not this size's DisplayName, and the text
        /// component gets 700 like every other sign size here.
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
    /// Ties the item to HangingLumberSign5x6Object through the generic base, and the object's
    /// RepresentedItemType names this class back.
    /// </summary>
    [Serialized]
    public class HangingLumberSign5x6Item : WorldObjectItem<HangingLumberSign5x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign5x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 5x6"); } }
    }
    
    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign5x6Recipe : Recipe
    {
        public HangingLumberSign5x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign5x6Item>(),
            };
            // Lumber is 5 x 6 = 30, the same as the 6x5 sign, with a fixed four screws.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(30),
                
            };
            // The base time of 30 again equals the lumber count; it is handed over with
            // LumberSkill and both lumber speed talent types.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign5x6Recipe), Item.Get<HangingLumberSign5x6Item>().UILink(), 30, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Lumber Sign 5x6"), typeof(HangingLumberSign5x6Recipe));

            // Runs only after Initialize, so the instance is registered with SawmillObject in its
            // finished state.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
