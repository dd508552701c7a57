/*
 * Checks that LicenseValuesDictionary raises Added, Changed or Removed for each edit, followed
 * each time by the IChange Changed event. It also checks that the dictionary stays silent while
 * suspendEvents is set, works through the non-generic IDictionary interface, and keeps its entries
 * through a BinaryFormatter round trip.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ZaltaVex.Licensing.v3.Tests
{
	public class LicenseValuesDictionaryTests
	{
		[Fact]
		public void DictionaryReportsEachChange()
		{
			LicenseValuesDictionary values = new LicenseValuesDictionary();
			List<string> events = new List<string>();
			values.Added += (sender, e) => events.Add("added " + e.Key + "=" + e.Value);
			values.Changed += (sender, e) => events.Add("changed " + e.Key + "=" + e.Value);
			values.Removed += (sender, e) => events.Add("removed " + e.Key + "=" + e.Value);
			((IChange)values).Changed += (sender, e) => events.Add("change");

			values.Add("user", "Ann");
			values["user"] = "Bob";
			// Setting a key that is not yet present counts as an add, not a change.
			values["seats"] = "5";
			values.Remove("user");
			// Removing an absent key raises nothing; the expected list has no entry for it.
			values.Remove("missing");
			Assert.Equal(new[] { "added user=Ann", "change", "changed user=Bob", "change", "added seats=5", "change", "removed user=Bob", "change" }, events);

			events.Clear();
			// suspendEvents is an internal field that the test sets directly to mute every event.
			values.suspendEvents = true;
			values["seats"] = "6";
			Assert.Empty(events);
		}

		[Fact]
		public void DictionaryAnswersAsIDictionaryAndSurvivesSerialization()
		{
			LicenseValuesDictionary values = new LicenseValuesDictionary();
			IDictionary dictionary = values;
			dictionary.Add("seats", "5");
			dictionary.Add("user", "Ann");
			dictionary.Remove("user");
			Assert.True(dictionary.Contains("seats"));
			Assert.False(dictionary.Contains("user"));
			IDictionaryEnumerator entries = dictionary.GetEnumerator();
			Assert.True(entries.MoveNext());
			Assert.Equal("5", entries.Value);

			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, values);
				stream.Position = 0;
				LicenseValuesDictionary restored = (LicenseValuesDictionary)formatter.Deserialize(stream);
				Assert.Equal(1, restored.Count);
				Assert.Equal("5", restored["seats"]);
			}
		}
	}
}
