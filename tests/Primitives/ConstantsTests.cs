/*
 * Reads the metadata that attributes attach to enum constants, each through a static getter on the
 * attribute class. This covers descriptions, setting types and defaults, transaction and payment
 * categories, per-user payment types, admin buttons, collection indexes, command switches and
 * wait-list flags. Several checks pass an enum without the attribute to show the fallback, null or
 * empty.
 */
using System;
using System.Linq;
using LorsaDex.Constants;
using Xunit;

namespace Tests.Primitives
{
	/// <summary>  The metadata the constants carry, read through the attribute classes. </summary>
	public class ConstantsTests
	{
		[Fact]
		public void EnumDescriptionsAndTheirViewer()
		{
			Assert.Equal("Notified", WaitListStatuses.NOTIFIED.GetDescription());
			// DayOfWeek has no description attribute, so the getter gives null rather than the
			// name.
			Assert.Null(EnumDescriptionAttribute.GetDescription(DayOfWeek.Monday));
			// An enum value converts implicitly to the viewer, whose ToString gives the
			// description rather than the constant name.
			EnumDescriptionViewer<WaitListStatuses> viewer = WaitListStatuses.DEFAULTED;
			Assert.Equal("Defaulted", viewer.ToString());
			// Equality holds in both operand orders against the raw enum value.
			Assert.True(viewer == WaitListStatuses.DEFAULTED);
			Assert.True(WaitListStatuses.DEFAULTED == viewer);
			Assert.False(WaitListStatuses.DEFAULTED != viewer);
			EnumDescriptionViewer<WaitListStatuses> none = null;
			// A null viewer equals null and equals no enum value, so the operator copes with a
			// null left side.
			Assert.True(none == null);
			Assert.False(none == WaitListStatuses.DEFAULTED);
			Assert.Equal(WaitListStatuses.DEFAULTED, (WaitListStatuses)viewer);
			// A value of a different enum type is rejected with InvalidCastException.
			Assert.Throws<InvalidCastException>(() => new EnumDescriptionViewer<WaitListStatuses>(DayOfWeek.Monday));
		}

		[Fact]
		public void SettingTypesAndDefaults()
		{
			Assert.Equal(SettingTypes.LONG, SettingTypeAttribute.GetSettingType(SettingCodes.PARKEON_V2_PDC_INITIALIZED));
			// Defaults are read typed: the LONG setting's as long 0 and the STRING setting's as an
			// empty string.
			Assert.Equal(0L, DefaultValueAttribute.GetDefaultValue<long>(SettingCodes.PARKEON_V2_PDC_INITIALIZED));
			Assert.Equal(SettingTypes.STRING, SettingTypeAttribute.GetSettingType(SettingCodes.PARKEON_V2_PDC_URL));
			Assert.Equal("", DefaultValueAttribute.GetDefaultValue<string>(SettingCodes.PARKEON_V2_PDC_URL));
		}

		[Fact]
		public void TransactionAndPaymentCategories()
		{
			Assert.Equal(TransactionCodeCategories.ISSUE, TransactionCodeCategoryAttribute.GetCategory(TransactionCodes.ACCT));
			// ADMI has ADMR as its inverse, while ACCT has none and gives null.
			Assert.Equal(TransactionCodes.ADMR, TransactionCodeInverseAttribute.GetInverse(TransactionCodes.ADMI));
			Assert.Null(TransactionCodeInverseAttribute.GetInverse(TransactionCodes.ACCT));
			Assert.Equal(DefaultPaymentCategories.CASH, PaymentTypeAttribute.GetCategory(DefaultPaymentTypes.CASH));
			Assert.True(PaymentTypeAttribute.GetActive(DefaultPaymentTypes.CASH));
		}

		[Fact]
		public void PaymentTypesActiveForAPartner()
		{
			// The result depends on the user GUID. The fixed one gains PAYD_12 and loses OTHER,
			// while a fresh random GUID gets CRCD but not PAYD_12.
			AIMSWebPaymentTypes[] partner = AIMSWebPaymentTypesLimitToUserGuid.AllActiveForUserGuid(new Guid("d2b140a4-b591-4cfb-9e68-8d441d37a750"));
			AIMSWebPaymentTypes[] anyone = AIMSWebPaymentTypesLimitToUserGuid.AllActiveForUserGuid(Guid.NewGuid());

			Assert.Contains(AIMSWebPaymentTypes.PAYD_12, partner);
			Assert.DoesNotContain(AIMSWebPaymentTypes.OTHER, partner);
			Assert.Contains(AIMSWebPaymentTypes.CRCD, anyone);
			Assert.DoesNotContain(AIMSWebPaymentTypes.PAYD_12, anyone);
		}

		[Fact]
		public void AdminButtonsCollectionsSwitchesAndStatuses()
		{
			// The link comes back with its ##URL_ROOT## placeholder still in it.
			Assert.Equal("View Account Fees", AIMSWeb9AdminButtonAttribute.GetHeadingText(AIMSWeb9AdminButtons.ACCOUNT_VIEW_FEES));
			Assert.Equal("##URL_ROOT##fees/", AIMSWeb9AdminButtonAttribute.GetLink(AIMSWeb9AdminButtons.ACCOUNT_VIEW_FEES));
			Assert.True(AIMSWeb9AdminButtonAttribute.GetNonAuthEnabled(AIMSWeb9AdminButtons.ACCOUNT_VIEW_FEES));
			// The settings come back in this order, logins first.
			Assert.Equal(new[] { AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.ACCOUNT_VIEW_FEES }, AIMSWeb9AdminButtonAttribute.GetAdminSettings(AIMSWeb9AdminButtons.ACCOUNT_VIEW_FEES));

			AIMSWeb9CollectionIndexAttribute.IndexCreationDetails[] indexes = AIMSWeb9CollectionIndexAttribute.GetIndexDetails(AIMSWeb9Collections.VEHICLE_CHANGE_REQUESTS);
			// There are exactly ten index definitions, one of them a non-unique compound index on
			// start and end dates.
			Assert.Equal(10, indexes.Length);
			Assert.Contains(indexes, i => i.index == "{start_date:1, end_date:1}" && !i.unique);

			Assert.Equal("/payplan", AIMSCmdSwitchAttribute.GetSwitch(SystemProcessesTypes.UPDATE_PAYMENT_PLAN_STATUSES));
			// Without a switch attribute the getter returns an empty string, not null.
			Assert.Equal("", AIMSCmdSwitchAttribute.GetSwitch(DayOfWeek.Monday));
			Assert.True(WaitListStatusAttribute.GetIsOpen(WaitListStatuses.WAITING));
			Assert.False(WaitListStatusAttribute.GetIsOpen(WaitListStatuses.ISSUED));
		}
	}
}
