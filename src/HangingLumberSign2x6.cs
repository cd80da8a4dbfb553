/*
 * A placeable sign object that shows custom text and a minimap marker, the item that stands for
 * it, and a sawmill recipe that builds it. The object returns its item type and the item is
 * generic over the object type, so the two are linked in both directions. The recipe turns 4
 * screws and 12 lumber into one sign.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Modules.SmartGrid;
    using Eco.Gameplay.Modules.SmartGrid.ModuleComponents;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Utils;
    using Eco.Shared.Math;
    using Eco.Gameplay.Civics.Objects;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.GasComponents;
    using Eco.Gameplay.Pipes;
    using Eco.Shared;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Math;
    using Vector3 = UnityEngine.Vector3;
    using Vector2 = UnityEngine.Vector2;
    using Quaternion = UnityEngine.Quaternion;
    using Eco.Gameplay.Systems.Tooltip;
    
    /// <summary>
    /// Generator: WorldObjectClass
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]    
    [RequireComponent(typeof(PropertyAuthComponent))]
    public class HangingLumberSign2x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 2x6"); } }
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign2x6Item); } }

        /// <summary>
        /// Both GetComponent calls rely on the RequireComponent attributes on the class. The
        /// minimap entry is labelled "Sign", and the text component receives 700.
        /// </summary>
        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Only forwards to base.Destroy, so removing the sign follows the plain WorldObject
        /// teardown.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class HangingLumberSign2x6Item : WorldObjectItem<HangingLumberSign2x6Object>
    {
        /// <summary>
        /// This is the unspaced form of the name, while DisplayDescription holds the spaced name
        /// that the object shows.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign2x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 2x6"); } }
    }

        [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign2x6Recipe : Recipe
    {
        public HangingLumberSign2x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign2x6Item>(1),
            };
            // The lumber amount is the product of the two numbers in the class name: 2 × 6 = 12.
            // Screws stay at 4.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(12),
            };
            // The base time is 12 minutes, the same figure as the lumber count. The time value is
            // tied to LumberSkill and to both lumber speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign2x6Recipe), Item.Get<HangingLumberSign2x6Item>().UILink(), 12, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));            
            this.Initialize(Localizer.DoStr("Lumber Sign 2x6"), typeof(HangingLumberSign2x6Recipe));
            // This runs inside the constructor, so every constructed recipe instance adds itself
            // to the SawmillObject crafting table.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
