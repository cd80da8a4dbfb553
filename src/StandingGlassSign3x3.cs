/*
 * Defines a placeable sign through three cooperating types: a world object carrying custom text
 * and a minimap marker, the item that places the object, and the kiln recipe that crafts the item.
 * The item's generic base and the object's RepresentedItemType tie the pair together by type. The
 * recipe constructor assigns products, ingredients, time and name in turn, and then registers the
 * recipe with the kiln.
 */
using System;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Systems.TextLinks;
using Eco.World.Blocks;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.DynamicValues;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// RequireComponent attaches the auth, custom text and minimap components; Initialize below
    /// depends on the text and minimap components being present.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign3x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 3x3"); } }

        /// <summary>
        /// Reports StandingGlassSign3x3Item as the represented item, the same item whose generic
        /// argument is this object.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign3x3Item); } }

        /// <summary>
        /// Passes "Sign" as the minimap label and 700 to the text component, the values every sign
        /// size in this set uses.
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
    public class StandingGlassSign3x3Item : WorldObjectItem<StandingGlassSign3x3Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign3x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 3x3"); } }
    }

    /// <summary>
    /// Requires the glassworking skill, passing 0 as the level.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign3x3Recipe : Recipe
    {
        public StandingGlassSign3x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign3x3Item>(1)
            };
            // Uses 3 iron plates and 9 glass, the most glass among the 3xN recipes: 3 steps of 3
            // glass give 9.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<GlassItem>(9)
            };
            // The base time of 9 equals the glass count, following the same rule as the other sign
            // recipes. The skill and two speed talent types are passed with that base.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign3x3Recipe), Item.Get<StandingGlassSign3x3Item>().UILink(), 9, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 3x3"), typeof(StandingGlassSign3x3Recipe));
            // Attaches the recipe to the kiln only after products, ingredients, craft time and
            // name have all been assigned.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
