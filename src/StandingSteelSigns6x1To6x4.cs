/*
 * Defines 6-wide placeable steel signs, where each size is a world object with editable text and a
 * minimap marker, an item that places it, and a recipe crafted at the machinist table. The object
 * names its item through RepresentedItemType and the item names its object through its generic
 * base type, so both must refer to the same size. Every recipe takes 6 iron plates, while steel
 * and base craft minutes equal 6 times the second size number, so 6x3 needs 6 plates, 18 steel and
 * 18 minutes. Sizes 6x1 to 6x3 get all three types here, and the 6x4 sign appears as a world
 * object whose RepresentedItemType names the 6x4 item.
 */
#region Usings
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Utils;
using Eco.Shared;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Simulation.Types;
using System;

#endregion

namespace Eco.Mods.TechTree
{
	/// <summary>
	/// The required components are the ones Initialize fetches with GetComponent; dropping an
	/// attribute leaves that lookup with no component to configure.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign6x1Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 6x1");

		/// <summary>
		/// Must name the 6x1 item so this object and its item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign6x1Item);

		protected override void Initialize()
		{
			// Every size passes the same "Sign" label to the minimap.
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			// The same text component value is used for every sign size.
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		/// <summary>
		/// Adds nothing to the base teardown; it only forwards the call.
		/// </summary>
		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Places the 6x1 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign6x1Item : WorldObjectItem<StandingSteelSign6x1Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign6x1"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 6x1"); } }
	}
	/// <summary>
	/// Level 0 of Advanced Smelting is the requirement, so holding the skill at all is enough.
	/// </summary>
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign6x1Recipe : Recipe
	{
		public StandingSteelSign6x1Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign6x1Item>(){ Count = 1 },
			};
			// Width 6 sets the plate count and 6 times the height sets steel: for 6x1 that is 6
			// plates and 6 steel, with a base time of 6 minutes below.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(6),
				new CraftingElement<SteelItem>(6),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign6x1Recipe), Item.Get<StandingSteelSign6x1Item>().UILink(), 6, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			// Named with the spaced sign name after the craft time is set.
			this.Initialize(Localizer.DoStr("Standing Steel Sign 6x1"), typeof(StandingSteelSign6x1Recipe));

			// Runs last, so the machinist table receives the completed recipe.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same component set and setup as the 6x1 object.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign6x2Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 6x2");

		/// <summary>
		/// Must name the 6x2 item so the object and item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign6x2Item);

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
	/// Places the 6x2 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign6x2Item : WorldObjectItem<StandingSteelSign6x2Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign6x2"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 6x2"); } }
	}
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign6x2Recipe : Recipe
	{
		public StandingSteelSign6x2Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign6x2Item>(){ Count = 1 },
			};
			// For 6x2: 6 plates and 6 times 2 = 12 steel, with 12 base craft minutes below.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(6),
				new CraftingElement<SteelItem>(12),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign6x2Recipe), Item.Get<StandingSteelSign6x2Item>().UILink(), 12, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 6x2"), typeof(StandingSteelSign6x2Recipe));

			// Registered last, once the recipe is complete.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same component set and setup as the smaller 6-wide signs.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign6x3Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 6x3");

		/// <summary>
		/// Must name the 6x3 item so the object and item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign6x3Item);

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
	/// Places the 6x3 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign6x3Item : WorldObjectItem<StandingSteelSign6x3Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign6x3"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 6x3"); } }
	}
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign6x3Recipe : Recipe
	{
		public StandingSteelSign6x3Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign6x3Item>(){ Count = 1 },
			};
			// For 6x3: 6 plates and 6 times 3 = 18 steel, with 18 base craft minutes below.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(6),
				new CraftingElement<SteelItem>(18),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign6x3Recipe), Item.Get<StandingSteelSign6x3Item>().UILink(), 18, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 6x3"), typeof(StandingSteelSign6x3Recipe));

			// Registered last, once the recipe is complete.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same attributes and component setup as the other 6-wide signs.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign6x4Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 6x4");

		/// <summary>
		/// Names the 6x4 item as the item this placed sign stands for.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign6x4Item);

		protected override void Initialize()
		{
			// Same minimap label as every other size.
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			// Same text component value as every other size.
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		public override void Destroy()
		{
			// Only forwards to the base teardown.
			base.Destroy();
		}
	}
}
