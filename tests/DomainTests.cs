/*
 * Checks the domain lookups and the money type. Currencies and Country.Countries resolve by
 * numeric code, alphabetic code, locale, country or an existing value. Amount holds minor units of
 * one currency and offers arithmetic, comparison and locale-aware display. Lookups come in pairs:
 * Get returns null or a supplied default for an unknown code, while Of throws unless given a
 * fallback. Expectations that depend on the machine's default locale are written with ?? so they
 * hold wherever the tests run.
 */
using System;
using System.Linq;
using IO.Prisavio.Client.Domain;
using Java.Util;
using Xunit;

namespace Prisavio.Tests
{
	public class DomainTests
	{
		static readonly Locale Danish = new Locale ("da", "DK");
		/// <summary>
		/// java.util.Currency gives one instance per code, so equality with lookup results is
		/// meaningful.
		/// </summary>
		static readonly Currency Dkk = Currency.GetInstance ("DKK"), Eur = Currency.GetInstance ("EUR"), Sek = Currency.GetInstance ("SEK");

		[Fact]
		public void CurrenciesAreLookedUpByAnyCode ()
		{
			// Numeric ISO 4217 codes, alphabetic codes in either case, a locale's or a country's
			// currency, and a plain Java object all resolve.
			Assert.Equal (Dkk, Currencies.Of (208));
			Assert.Equal (Eur, Currencies.Get ("eur"));
			Assert.Equal (Dkk, Currencies.Of ("DKK"));
			// With a known code the default is ignored: 978 gives euros, not Sek.
			Assert.Equal (Eur, Currencies.Of (978, Sek));
			Assert.Equal (Sek, Currencies.Of ((Java.Lang.Object) "SEK"));
			Assert.Equal (Dkk, Currencies.Of (Danish));
			Assert.Equal (Eur, Currencies.Of (Country.Germany));
			Assert.Equal (Eur, Currencies.Get (Eur, Dkk));
			// DefaultCurrency(Sek) gives the machine's default currency when there is one, and Sek
			// otherwise.
			Assert.Equal (Currencies.DefaultCurrency () ?? Sek, Currencies.DefaultCurrency (Sek));
			Assert.True (Currencies.A.Time > 0);
			Assert.True (Currencies.B.Size () > 0);
		}

		[Fact]
		public void UnknownCurrencyCodesGiveNullOrTheDefaultAndOfThrows ()
		{
			Assert.Null (Currencies.Get (1));
			Assert.Null (Currencies.Get ("XYZ"));
			Assert.Equal (Sek, Currencies.Get ("XYZ", Sek));
			Assert.Throws<Java.Lang.Throwable> (() => Currencies.Of (1));
			var e = Assert.Throws<Java.Lang.Throwable> (() => Currencies.Of ("XYZ"));
			Assert.Contains ("IllegalArgumentException", e.Message);
		}

		[Fact]
		public void AFunctionDefaultIsCalledOnlyWhenTheCodeIsUnknown ()
		{
			// Function0 counts its calls, which shows the fallback runs only for an unknown code:
			// the count is 0 after DKK and DK, and 1 after XYZ.
			var fallback = new Function0 (() => Sek);
			Assert.Equal (Dkk, Currencies.Get ("DKK", fallback));
			Assert.Equal (Country.Denmark, Country.Countries.Instance.Of ("DK", fallback));
			Assert.Equal (0, fallback.Calls);
			Assert.Equal (Sek, Currencies.Of ("XYZ", fallback));
			Assert.Equal (1, fallback.Calls);
			var country = new Function0 (() => Country.Sweden);
			Assert.Equal (Country.Sweden, Country.Countries.Instance.Get ("ZZ", country));
			Assert.Equal (1, country.Calls);
		}

		[Fact]
		public void CountriesAreLookedUpByAnyCode ()
		{
			var countries = Country.Countries.Instance;
			Assert.Equal (Country.Denmark, countries.Of (208));
			Assert.Equal (Country.Denmark, countries.Get ("DK"));
			Assert.Equal (Country.Denmark, countries.Of ("DNK"));
			Assert.Equal (Country.Sweden, countries.Get (Country.Sweden, Country.Denmark));
			Assert.Equal (Country.Germany, countries.Of (new Locale ("de", "DE"), Country.Denmark));
			// Of with a currency returns the countries that use it, here three for euros, in a
			// fixed order.
			Assert.Equal (new [] { "GERMANY", "FRANCE", "FINLAND" }, countries.Of (Eur).Select (c => c.Name ()));
			Assert.Equal ("da_DK", Country.Denmark.Locale ().ToString ());
			// Both default-country methods fall back to their argument when the machine's locale
			// names no country.
			Assert.Equal (countries.DefaultCountry () ?? Country.Denmark, Country.DefaultCountry (Country.Denmark));
			Assert.Equal (countries.DefaultCountry () ?? Country.France, countries.DefaultCountry (Country.France));
		}

		[Fact]
		public void UnknownCountryCodesGiveNullOrTheDefaultAndOfThrows ()
		{
			var countries = Country.Countries.Instance;
			Assert.Null (countries.Get (1));
			Assert.Null (countries.Get ("ZZ"));
			Assert.Equal (Country.France, countries.Of ("ZZ", Country.France));
			Assert.Throws<Java.Lang.Throwable> (() => countries.Of (1));
			Assert.Throws<Java.Lang.Throwable> (() => countries.Of ("ZZ"));
			// A currency no listed country uses gives an empty collection, not null or an
			// exception.
			Assert.Empty (countries.Of (Currency.GetInstance ("JPY")));
		}

		[Fact]
		public void AmountsKeepMinorUnitsOfTheirCurrency ()
		{
			// Value is in minor units. DKK has two decimals, so 1250 gives a Major of 12.5, and
			// once the value becomes 2000, Major follows as 20.0.
			var amount = new Amount (1250, "DKK");
			Assert.Equal (1250, amount.Value);
			Assert.Equal (Dkk, amount.Currency);
			Assert.Equal (12.5, amount.Major);
			Assert.Equal ((1250L, 12.5), (amount.F, amount.E));
			Assert.Equal (Dkk, amount.G);
			amount.F = 2000;
			amount.G = Eur;
			Assert.Equal ((2000L, 20.0), (amount.Value, amount.Major));
			Assert.Equal (Eur, amount.Currency);
			amount.E = 1;
			Assert.Equal (1, amount.E);

			// JPY has no minor unit, so 100 stays 100 in Major.
			Assert.Equal (100, new Amount (100, Currency.GetInstance ("JPY")).Major);
			Assert.Equal (Dkk, new Amount (5, Danish).Currency);
			// Copy builds an amount with the value and currency given.
			var copy = new Amount (1250, Dkk).Copy (7, Sek);
			Assert.Equal ((7L, Sek), (copy.Value, copy.Currency));
		}

		[Fact]
		public void AmountsAddSubtractAndCompareWithinOneCurrency ()
		{
			var amount = new Amount (1250, Dkk);
			// Plus, Minus and Negated return new amounts, so after all five calls the original
			// still holds 1250.
			Assert.Equal (1500, amount.Plus (new Amount (250, Dkk)).Value);
			Assert.Equal (1000, amount.Minus (new Amount (250, Dkk)).Value);
			Assert.Equal (1300, amount.Plus (new Java.Lang.Long (50)).Value);
			Assert.Equal (1200, amount.Minus (new Java.Lang.Long (50)).Value);
			Assert.Equal (-1250, amount.Negated ().Value);
			Assert.Equal (1250, amount.Value);
			Assert.True (amount.CompareTo (new Amount (1, Dkk)) > 0);
			Assert.Equal (0, amount.CompareTo ((Java.Lang.Object) new Amount (1250, Dkk)));
			// Comparing with a non-Amount throws the .NET ArgumentException, whereas an amount in
			// another currency throws a Java throwable.
			Assert.Throws<ArgumentException> (() => amount.CompareTo (Dkk));
		}

		[Fact]
		public void AmountsOfTwoCurrenciesDoNotMix ()
		{
			var amount = new Amount (1250, Dkk);
			var euros = new Amount (1250, Eur);
			// Adding, subtracting or comparing amounts in different currencies each raises a Java
			// exception.
			Assert.Throws<Java.Lang.Throwable> (() => amount.Plus (euros));
			Assert.Throws<Java.Lang.Throwable> (() => amount.Minus (euros));
			Assert.Throws<Java.Lang.Throwable> (() => amount.CompareTo (euros));
		}

		[Fact]
		public void AmountsDisplayInThreeModes ()
		{
			var amount = new Amount (1250, Dkk);
			// Mode 1 shows the ISO code, 2 the symbol and 0 no currency, and the symbol is the
			// default. Danish formatting puts a no-break space between the number and the
			// currency.
			Assert.Equal ("12,50\u00a0DKK", amount.ForDisplay (Danish, Amount.DisplayCurrencyIsoCode));
			Assert.Equal ("12,50\u00a0kr.", amount.ForDisplay (Danish, Amount.DisplayCurrencySymbol));
			Assert.Equal ("12,50", amount.ForDisplay (Danish, Amount.DisplayCurrencyNone));
			Assert.Equal ("12,50\u00a0kr.", amount.ForDisplay (Danish));
			Assert.Equal ("12,50\u00a0DKK", amount.ForDisplay (Country.Denmark, 1));
			Assert.Equal ("12,50\u00a0kr.", amount.ForDisplay (Country.Denmark));
			// 123456 minor units of euros format with German grouping and decimal marks as
			// 1.234,56.
			Assert.Equal ("1.234,56\u00a0€", new Amount (123456, Eur).ForDisplay (Country.Germany, 2));
			Assert.Equal ("dansk krone", Dkk.GetDisplayName (Danish));
		}
	}
}
