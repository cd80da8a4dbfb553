/*
 * Defines the recipe that makes one StandingLumberSign1x4Item from 1 iron plate and 4 lumber at a
 * SawmillObject, tied to LumberSkill at level 0. Everything happens in the constructor: product,
 * ingredients, craft time, name and, last, registration with the sawmill.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.World.Blocks;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Items;
    using Eco.World;
    using Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Pipes;



    [RequiresSkill(typeof(LumberSkill), 0)]
    public class StandingLumberSign1x4Recipe : Eco.Gameplay.Items.Recipe
    {
        public StandingLumberSign1x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign1x4Item>(),
            };
            // This recipe uses 4 lumber, one more than 1x3, and the same single iron plate.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(1),
                new CraftingElement<LumberItem>(4),
            };
            // The base time of 4 equals the lumber count. The skill and its two speed talents are
            // supplied so the resulting value can depend on them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign1x4Recipe), Item.Get<StandingLumberSign1x4Item>().UILink(), 4, typeof(LumberSkill), new Type[] { typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent) });
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 1x4"), typeof(StandingLumberSign1x4Recipe));
            // Coming last, registration passes the sawmill an instance with all fields set.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);

        }
    }
}
