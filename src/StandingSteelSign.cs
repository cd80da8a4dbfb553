/*
 * Defines nine sizes of standing steel sign, from 2x2 to 3x4. Each size has three types: an
 * inventory item, a recipe that crafts that item at the machinist table, and the world object the
 * item stands for. The item names its object through the WorldObjectItem generic argument, and the
 * object names the item back through RepresentedItemType, so the game can map each to the other.
 * Each recipe registers itself with the table while its constructor runs. Costs follow one rule
 * for every size: iron plates equal the first number in the size name, while steel and base craft
 * minutes both equal the product of the two numbers.
 */
using System;
using System.ComponentModel;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Players;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Interactions;
using Eco.World.Blocks;
using Eco.World;
using Eco.Gameplay.Property;
using Eco.Gameplay.Housing;
using Eco.Shared;
using Eco.Shared.View;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Math;
using Eco.Shared.View;
using Eco.Shared.Utils;
using Eco.Gameplay.Blocks;
using Eco.World.Blocks;
using Eco.Gameplay.Minimap;
using Eco.Core.Items;

namespace Eco.Mods.TechTree
{
    // 2x2

    [Serialized]
    public class StandingSteelSign2x2Item : WorldObjectItem<StandingSteelSign2x2Object>
    {
        /// <summary>
        /// The generic argument above binds this item to StandingSteelSign2x2Object. That object's
        /// RepresentedItemType points back here, so the two must be changed together. The
        /// DisplayName string has no spaces, while the description, recipe and object use the
        /// spaced form.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign2x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 2x2"); } }
    }

    /// <summary>
    /// Only AdvancedSmeltingSkill is required, at level 0, so any level of that skill unlocks the
    /// recipe.
    /// </summary>
    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign2x2Recipe : Recipe
    {
        /// <summary>
        /// Defining and registering happen in one step: the recipe is added to the machinist table
        /// as a side effect of construction, with no separate setup call.
        /// </summary>
        public StandingSteelSign2x2Recipe()
        {
            // The single product entry has no explicit count, unlike the ingredient entries below.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign2x2Item>(),
            };
            // For 2x2 this is 2 iron plates (the first size number) and 4 steel (2 × 2).
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(2),
                new CraftingElement<SteelItem>(4),
            };
            // The base time of 4 minutes equals the steel count. CreateCraftTimeValue builds the
            // time value from that base together with AdvancedSmeltingSkill and the two talent
            // types passed here, and every size passes the same three types.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign2x2Recipe), Item.Get<StandingSteelSign2x2Item>().UILink(), 4, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            // Initialize takes the recipe's display name and its own type. The name matches the
            // object's DisplayName and the item's description.
            this.Initialize(Localizer.DoStr("Standing Steel Sign 2x2"), typeof(StandingSteelSign2x2Recipe));

            // The only registration target shown is MachinistTableObject, so this is the one
            // crafting station the file adds the recipe to.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Initialize below fetches MinimapComponent and CustomTextComponent with GetComponent, so
    /// these RequireComponent attributes are what put those components on the object.
    /// PropertyAuthComponent is added only through its attribute and is not used in this class.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign2x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 2x2"); } }
        /// <summary>
        /// Closes the item and object pair: it must name the same item whose generic argument names
        /// this object.
        /// </summary>
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign2x2Item); } }

        protected override void Initialize()
        {
            // The minimap label is the fixed text "Sign" for every size, so signs of different
            // sizes share one label there.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Every size passes the same value, 700, here. The argument does not scale with sign
            // size.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            // Only forwards to the base class. The sign adds no cleanup of its own when destroyed.
            base.Destroy();
        }

    }

    // 2x3

    [Serialized]
    public class StandingSteelSign2x3Item : WorldObjectItem<StandingSteelSign2x3Object>
    {
        /// <summary>
        /// Bound to StandingSteelSign2x3Object through the generic argument, in the same pattern as
        /// the 2x2 item.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign2x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 2x3"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign2x3Recipe : Recipe
    {
        public StandingSteelSign2x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign2x3Item>(),
            };
            // 2 plates and 6 steel, since 2 × 3 = 6.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(2),
                new CraftingElement<SteelItem>(6),
            };
            // The base time of 6 minutes matches the 6 steel. The skill and talent types are the
            // same as for every other size.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign2x3Recipe), Item.Get<StandingSteelSign2x3Item>().UILink(), 6, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 2x3"), typeof(StandingSteelSign2x3Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Same component set and setup as the 2x2 object. Only the display name and represented item
    /// differ.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign2x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 2x3"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign2x3Item); } }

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

    // 2x4

    [Serialized]
    public class StandingSteelSign2x4Item : WorldObjectItem<StandingSteelSign2x4Object>
    {
        /// <summary>
        /// Bound to StandingSteelSign2x4Object. Its RepresentedItemType must keep pointing back at
        /// this item.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign2x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 2x4"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign2x4Recipe : Recipe
    {
        public StandingSteelSign2x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign2x4Item>(),
            };
            // 2 plates and 8 steel, since 2 × 4 = 8.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(2),
                new CraftingElement<SteelItem>(8),
            };
            // The base time of 8 minutes again equals the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign2x4Recipe), Item.Get<StandingSteelSign2x4Item>().UILink(), 8, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 2x4"), typeof(StandingSteelSign2x4Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Same three required components, which Initialize relies on in the same way as the smaller
    /// sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign2x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 2x4"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign2x4Item); } }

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

    // 2x5

    [Serialized]
    public class StandingSteelSign2x5Item : WorldObjectItem<StandingSteelSign2x5Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign2x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 2x5"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign2x5Recipe : Recipe
    {
        public StandingSteelSign2x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign2x5Item>(),
            };
            // 2 plates and 10 steel, since 2 × 5 = 10.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(2),
                new CraftingElement<SteelItem>(10),
            };
            // The base time of 10 minutes follows the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign2x5Recipe), Item.Get<StandingSteelSign2x5Item>().UILink(), 10, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 2x5"), typeof(StandingSteelSign2x5Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Minimap label and the 700 argument are identical to every other size.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign2x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 2x5"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign2x5Item); } }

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

    // 2x6

    [Serialized]
    public class StandingSteelSign2x6Item : WorldObjectItem<StandingSteelSign2x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign2x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 2x6"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign2x6Recipe : Recipe
    {
        public StandingSteelSign2x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign2x6Item>(),
            };
            // The largest 2-wide size: 2 plates and 12 steel, since 2 × 6 = 12.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(2),
                new CraftingElement<SteelItem>(12),
            };
            // 12 base minutes, the highest base time in the file, shared only with 3x4.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign2x6Recipe), Item.Get<StandingSteelSign2x6Item>().UILink(), 12, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 2x6"), typeof(StandingSteelSign2x6Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Same setup as the other objects. Only the name and item type are specific to 2x6.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign2x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 2x6"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign2x6Item); } }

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

    // 3x1

    [Serialized]
    public class StandingSteelSign3x1Item : WorldObjectItem<StandingSteelSign3x1Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign3x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 3x1"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign3x1Recipe : Recipe
    {
        public StandingSteelSign3x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign3x1Item>(),
            };
            // The first 3-wide size: plates rise to 3, while steel is 3 × 1 = 3, the lowest steel
            // count in the file.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<SteelItem>(3),
            };
            // 3 base minutes, the shortest base time of any size here.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign3x1Recipe), Item.Get<StandingSteelSign3x1Item>().UILink(), 3, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 3x1"), typeof(StandingSteelSign3x1Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Same components and Initialize as the 2-wide objects. Only name and item type change.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign3x1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 3x1"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign3x1Item); } }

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

    // 3x2

    [Serialized]
    public class StandingSteelSign3x2Item : WorldObjectItem<StandingSteelSign3x2Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign3x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 3x2"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign3x2Recipe : Recipe
    {
        public StandingSteelSign3x2Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign3x2Item>(),
            };
            // 3 plates and 6 steel (3 × 2). Steel and time match 2x3, but this size needs one more
            // plate.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<SteelItem>(6),
            };
            // The base time of 6 minutes equals the 6 steel, the same as 2x3.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign3x2Recipe), Item.Get<StandingSteelSign3x2Item>().UILink(), 6, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 3x2"), typeof(StandingSteelSign3x2Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Same setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign3x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 3x2"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign3x2Item); } }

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

    // 3x3

    [Serialized]
    public class StandingSteelSign3x3Item : WorldObjectItem<StandingSteelSign3x3Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign3x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 3x3"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign3x3Recipe : Recipe
    {
        public StandingSteelSign3x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign3x3Item>(),
            };
            // 3 plates and 9 steel, since 3 × 3 = 9.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<SteelItem>(9),
            };
            // 9 base minutes, following the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign3x3Recipe), Item.Get<StandingSteelSign3x3Item>().UILink(), 9, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 3x3"), typeof(StandingSteelSign3x3Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Shares the minimap label "Sign" and the 700 argument with every other size.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign3x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 3x3"); } }
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign3x3Item); } }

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

    // 3x4

    [Serialized]
    public class StandingSteelSign3x4Item : WorldObjectItem<StandingSteelSign3x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign3x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 3x4"); } }
    }

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign3x4Recipe : Recipe
    {
        public StandingSteelSign3x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign3x4Item>(),
            };
            // 3 plates and 12 steel (3 × 4). Steel and minutes match 2x6 plus one plate, making
            // this the costliest recipe in the file.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<SteelItem>(12),
            };
            // 12 base minutes, equal to the steel count, with the same skill and talents as the
            // rest.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign3x4Recipe), Item.Get<StandingSteelSign3x4Item>().UILink(), 12, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 3x4"), typeof(StandingSteelSign3x4Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// The last size. Its components, Initialize and Destroy follow the same pattern as every
    /// object above.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    public class StandingSteelSign3x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 3x4"); } }
        /// <summary>
        /// Must stay paired with StandingSteelSign3x4Item, whose generic argument names this
        /// object.
        /// </summary>
        public virtual System.Type RepresentedItemType { get { return typeof(StandingSteelSign3x4Item); } }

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
}
