/*
 * Defines nine placeable hanging signs made from lumber, in sizes 1x1 through 1x6 and 2x1 through
 * 2x3, each built from the same three-class pattern. A world object class carries the
 * property-auth, minimap and custom-text components and sets up the last two when it is
 * initialized. An item class places that object, and a recipe class turns screws and lumber into
 * one such item at the sawmill. Each recipe takes a fixed 4 screws plus lumber equal to the sign's
 * two dimensions multiplied, and passes that same number as its craft-time base, so 2x3 costs 6
 * lumber and starts from 6. Adding a size means adding all three classes with matching type
 * arguments.
 */
using System;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Systems.TextLinks;
using Eco.World.Blocks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Core.Items;
using Eco.Core.Controller;
using Eco.Gameplay.Auth;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Groups;
using Eco.Gameplay.Stats;
using Eco.Gameplay.Skills;
using Eco.World;
using Eco.World.Utils;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// The three RequireComponent attributes give every placed 1x1 sign its auth, minimap and text
    /// components, and Initialize relies on them being present when it calls GetComponent.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign1x1Object : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// Spaced name for the placed object, while the item class below uses the compact form as
        /// its name.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 1x1"); } }
        /// <summary>
        /// Points the placed object back at its item type; keep it naming the item class of the
        /// same size so the object and item stay paired.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign1x1Item); } }

        /// <summary>
        /// Both components touched here exist because of the RequireComponent attributes on the
        /// class, so GetComponent finds them.
        /// </summary>
        protected override void Initialize()
        {
            // Every size registers under the same minimap label "Sign", so the map does not tell
            // sizes apart.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Every sign size passes the same value 700 here, so the text setup does not vary with
            // the sign's dimensions.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Adds no teardown of its own and only defers to the base WorldObject.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    /// <summary>
    /// The generic argument ties this item to the object it places; it must name the 1x1 object,
    /// not another size.
    /// </summary>
    [Serialized]
    public class HangingLumberSign1x1Item : WorldObjectItem<HangingLumberSign1x1Object>
    {
        /// <summary>
        /// The compact name is the item's name, and the spaced text is reused as its description.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign1x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 1x1"); } }
    }

    /// <summary>
    /// Level 0 of LumberSkill is the requirement, so holding the skill at all is enough for this
    /// recipe.
    /// </summary>
    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign1x1Recipe : Recipe
    {
        public HangingLumberSign1x1Recipe()
        {
            // Each craft yields exactly one sign.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign1x1Item>(1),
            };
            // Screws stay at 4 for every size; lumber is width times height, here 1 x 1 = 1.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(1),
            };

            // The base value 1 matches the lumber count; the item's UI link, LumberSkill and the
            // two lumber speed talents are handed to CreateCraftTimeValue with it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign1x1Recipe), Item.Get<HangingLumberSign1x1Item>().UILink(), 1, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            // The recipe's display name drops the word Hanging, and its own type is passed
            // alongside.
            this.Initialize(Localizer.DoStr("Lumber Sign 1x1"), typeof(HangingLumberSign1x1Recipe));
            // Comes after Initialize so the sawmill receives a recipe whose products, ingredients,
            // time and name are already set; SawmillObject is the only station it is added to.
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Same attributes and components as the 1x1 object; only the names and the represented item
    /// type differ.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign1x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 1x2"); } }
        /// <summary>
        /// Must stay HangingLumberSign1x2Item to match the item class that places this object.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign1x2Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Same 700 as the other sizes, although this sign is twice as tall as the 1x1.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    /// <summary>
    /// Places HangingLumberSign1x2Object through its generic argument.
    /// </summary>
    [Serialized]
    public class HangingLumberSign1x2Item : WorldObjectItem<HangingLumberSign1x2Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign1x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 1x2"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign1x2Recipe : Recipe
    {
        public HangingLumberSign1x2Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign1x2Item>(1),
            };
            // Lumber is 1 x 2 = 2, with the usual 4 screws.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(2),
            };

            // Base craft value 2 follows the lumber count, so doubling the sign doubles the
            // starting time.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign1x2Recipe), Item.Get<HangingLumberSign1x2Item>().UILink(), 2, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 1x2"), typeof(HangingLumberSign1x2Recipe));
            // Registered at the sawmill only after Initialize, as with every size.
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Third of the single-column signs; it keeps the shared component set.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign1x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 1x3"); } }
        /// <summary>
        /// Returns the 1x3 item type, keeping this object paired with its item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign1x3Item); } }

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
    /// Places HangingLumberSign1x3Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign1x3Item : WorldObjectItem<HangingLumberSign1x3Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign1x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 1x3"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign1x3Recipe : Recipe
    {
        public HangingLumberSign1x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign1x3Item>(1),
            };
            // Lumber is 1 x 3 = 3 beside the fixed 4 screws.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(3),
            };

            // Base value 3 equals the lumber count for this size.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign1x3Recipe), Item.Get<HangingLumberSign1x3Item>().UILink(), 3, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 1x3"), typeof(HangingLumberSign1x3Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Fourth single-column sign, built the same way as the others.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign1x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 1x4"); } }
        /// <summary>
        /// Returns the 1x4 item type for the object-to-item link.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign1x4Item); } }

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
    /// Places HangingLumberSign1x4Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign1x4Item : WorldObjectItem<HangingLumberSign1x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign1x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 1x4"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign1x4Recipe : Recipe
    {
        public HangingLumberSign1x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign1x4Item>(1),
            };
            // Lumber is 1 x 4 = 4, the same total as the 2x2 sign though the shape differs.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(4),
            };

            // Base value 4 equals the lumber count, matching the 2x2 recipe's base.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign1x4Recipe), Item.Get<HangingLumberSign1x4Item>().UILink(), 4, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 1x4"), typeof(HangingLumberSign1x4Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Fifth single-column sign with the shared component set.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign1x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 1x5"); } }
        /// <summary>
        /// Returns the 1x5 item type.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign1x5Item); } }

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
    /// Places HangingLumberSign1x5Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign1x5Item : WorldObjectItem<HangingLumberSign1x5Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign1x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 1x5"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign1x5Recipe : Recipe
    {
        public HangingLumberSign1x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign1x5Item>(1),
            };
            // Lumber is 1 x 5 = 5; screws stay at 4, so larger signs cost relatively fewer screws
            // per lumber.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(5),
            };

            // Base value 5 follows the lumber count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign1x5Recipe), Item.Get<HangingLumberSign1x5Item>().UILink(), 5, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 1x5"), typeof(HangingLumberSign1x5Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Largest single-column sign; its setup is identical to the smaller ones.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign1x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 1x6"); } }
        /// <summary>
        /// Returns the 1x6 item type.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign1x6Item); } }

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
    /// Places HangingLumberSign1x6Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign1x6Item : WorldObjectItem<HangingLumberSign1x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign1x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 1x6"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign1x6Recipe : Recipe
    {
        public HangingLumberSign1x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign1x6Item>(1),
            };
            // Lumber is 1 x 6 = 6, the most of any size here, tied with 2x3.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(6),
            };

            // Base value 6 equals the lumber count, the same base as the 2x3 recipe.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign1x6Recipe), Item.Get<HangingLumberSign1x6Item>().UILink(), 6, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 1x6"), typeof(HangingLumberSign1x6Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// First two-wide sign; being wider changes nothing in the component attributes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign2x1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 2x1"); } }
        /// <summary>
        /// Returns the 2x1 item type.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign2x1Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Still 700, the same as every single-column sign.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    /// <summary>
    /// Places HangingLumberSign2x1Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign2x1Item : WorldObjectItem<HangingLumberSign2x1Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign2x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 2x1"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign2x1Recipe : Recipe
    {
        public HangingLumberSign2x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign2x1Item>(1),
            };
            // Lumber is 2 x 1 = 2, the same cost as the 1x2 sign.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(2),
            };

            // Base value 2 matches the lumber count and the 1x2 recipe's base.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign2x1Recipe), Item.Get<HangingLumberSign2x1Item>().UILink(), 2, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 2x1"), typeof(HangingLumberSign2x1Recipe));
            // Also offered only at the sawmill.
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Two-by-two sign with the shared component set.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign2x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 2x2"); } }
        /// <summary>
        /// Returns the 2x2 item type.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign2x2Item); } }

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
    /// Places HangingLumberSign2x2Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign2x2Item : WorldObjectItem<HangingLumberSign2x2Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign2x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 2x2"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign2x2Recipe : Recipe
    {
        public HangingLumberSign2x2Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign2x2Item>(1),
            };
            // Lumber is 2 x 2 = 4, with the fixed 4 screws.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(4),
            };

            // Base value 4 equals the lumber count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign2x2Recipe), Item.Get<HangingLumberSign2x2Item>().UILink(), 4, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 2x2"), typeof(HangingLumberSign2x2Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }

    /// <summary>
    /// Largest two-wide sign, set up like every other size.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    
    public class HangingLumberSign2x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Lumber Sign 2x3"); } }
        /// <summary>
        /// Returns the 2x3 item type, the last object-to-item link here.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingLumberSign2x3Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // The same 700 is used even for this largest sign.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    /// <summary>
    /// Places HangingLumberSign2x3Object.
    /// </summary>
    [Serialized]
    public class HangingLumberSign2x3Item : WorldObjectItem<HangingLumberSign2x3Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingLumberSign2x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Lumber Sign 2x3"); } }
    }

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class HangingLumberSign2x3Recipe : Recipe
    {
        public HangingLumberSign2x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingLumberSign2x3Item>(1),
            };
            // Lumber is 2 x 3 = 6, the same as the 1x6 sign.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<LumberItem>(6),
            };

            // Base value 6 follows the lumber count, so this and the 1x6 recipe start from the
            // same craft time.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingLumberSign2x3Recipe), Item.Get<HangingLumberSign2x3Item>().UILink(), 6, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Lumber Sign 2x3"), typeof(HangingLumberSign2x3Recipe));
            // Registration at the sawmill again follows Initialize, so the recipe is complete when
            // added.
            CraftingComponent.AddRecipe(typeof(SawmillObject),this);        
        }
    }
}
