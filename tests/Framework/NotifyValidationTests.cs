/*
 * Exercises the shared library's validation, change notification, date formatting and collection
 * view helpers. A private ValidationService subclass runs each rule on one value just inside its
 * limit and one just outside it, and the theory checks that failures accumulate messages per
 * property. The other facts cover the max-file-size attribute, notification through NotifyObject
 * and NotifyObjectExpression, the sortable date string, and a CollectionView refreshed before any
 * filter is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DaldeZo.Library.Collection;
using DaldeZo.Library.DateFormat;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using Xunit;

namespace FenteVel.Tests.Framework
{
    public class NotifyValidationTests
    {
        /// <summary>
        /// Subclasses ValidationService&lt;object&gt; only to reach its rule methods. Every call
        /// records into the same ModelState, so one instance shows how messages pile up.
        /// </summary>
        private class Probe : ValidationService<object>
        {
            /// <summary>
            /// A fixed day keeps the date rules independent of the current clock.
            /// </summary>
            private static readonly DateTime Day = new DateTime(2024, 5, 1);

            // Each rule at its boundary: good passes, bad is the first value refused.
            public bool Run(string rule, bool good) => rule switch
            {
                "Required" => ValidateStringRequired(good ? "a" : "", "P", "m"),
                "NotWhiteSpace" => ValidateStringRequiredAndNotWhiteSpace(good ? "a" : " ", "P", "m"),
                "Length" => ValidateStringLength(good ? "abc" : "abcd", 3, "P", "m"),
                "MinLength" => ValidateStringMinLength(good ? "abc" : "ab", 3, "P", "m"),
                "Hex" => ValidateHexString(good ? "09aF" : "0G", "P", "m"),
                "DateRequired" => ValidateDateRequired(good ? Day : default(DateTime), "P", "m"),
                "Ulterior" => ValidateDateUlterior(Day, good ? Day.AddMinutes(1) : Day, "P", "m"),
                "Min" => ValidateByteMin(good ? (byte)1 : (byte)0, 0, "P", "m"),
                "Max" => ValidateByteMax(good ? (byte)12 : (byte)13, 13, "P", "m"),
                "Lower" => ValidateDecimalLower(good ? 0m : -0.01m, 0, "P", "m"),
                "Upper" => ValidateIntUpper(0, good ? 0 : -1, "P", "m"),
                "Range" => ValidateShortRange(good ? (short)100 : (short)101, 0, 100, "P", "m"),
                _ => throw new ArgumentException(rule)
            };
        }

        /// <summary>
        /// The failing values show where each limit lies: ValidateByteMax with 13 refuses 13
        /// itself, ValidateByteMin with 0 refuses 0, ValidateDecimalLower with 0 refuses -0.01 and
        /// accepts 0, and ValidateDateUlterior refuses the same instant but accepts one minute
        /// later.
        /// </summary>
        [Theory]
        [InlineData("Required"), InlineData("NotWhiteSpace"), InlineData("Length"), InlineData("MinLength"), InlineData("Hex")]
        [InlineData("DateRequired"), InlineData("Ulterior"), InlineData("Min"), InlineData("Max"), InlineData("Lower"), InlineData("Upper"), InlineData("Range")]
        public void Failing_rule_records_its_message_under_its_property_and_passing_one_records_nothing(string rule)
        {
            var probe = new Probe();

            Assert.True(probe.Run(rule, true));
            // IsValid is checked after a passing call, so a passing rule must leave ModelState
            // empty.
            Assert.True(probe.IsValid);
            // The rule's return value is the result: false on failure, with message "m" stored
            // under key "P".
            Assert.False(probe.Run(rule, false));
            Assert.Equal("m", probe.ModelState["P"]);
            probe.Run(rule, false);
            // A second failure on the same property appends its message after Environment.NewLine
            // instead of replacing it, so the value becomes "m", a newline, and "m".
            Assert.Equal("m" + Environment.NewLine + "m", probe.ModelState["P"]);
        }

        private class Doc
        {
            [MaxFileSize(3)]
            public byte[] Content { get; set; }
        }

        [Fact]
        public void MaxFileSize_refuses_content_over_the_declared_limit()
        {
            // GetMaxSize reads the attribute's limit by property name. IsValid accepts three bytes
            // and refuses four, so the limit of 3 is inclusive.
            Assert.Equal(3, MaxFileSizeAttribute.GetMaxSize<Doc>(nameof(Doc.Content)));
            Assert.True(MaxFileSizeAttribute.IsValid<Doc>(nameof(Doc.Content), new byte[3]));
            Assert.False(MaxFileSizeAttribute.IsValid<Doc>(nameof(Doc.Content), new byte[4]));
        }

        private class Item : NotifyObject
        {
            private string name;
            /// <summary>
            /// Set stores the value through the ref field; the test relies on it raising
            /// PropertyChanged only when the value differs.
            /// </summary>
            public string Name { get => name; set => Set(ref name, value); }
        }

        private class ViewModel : INotifyPropertyChanged
        {
            private int count;
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Uses the static helper on a class that does not derive from NotifyObject; the raised
            /// event must still carry the name Count.
            /// </summary>
            public int Count { get => count; set => NotifyObjectExpression.Set(this, ref count, value); }
            protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
                => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Fact]
        public void Set_notifies_only_when_the_value_changes()
        {
            var raised = new List<string>();
            var item = new Item();
            item.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            item.Name = "a";
            // Assigning the same value again must not raise, so Name appears only once in the
            // list.
            item.Name = "a";
            string other = "x";
            // NotifyExpression compares the ref field with the new value: the equal "x" returns
            // false and raises nothing, while "y" returns true and raises "Other".
            Assert.False(item.NotifyExpression(ref other, "x", "Other"));
            Assert.True(item.NotifyExpression(ref other, "y", "Other"));

            var viewModel = new ViewModel();
            viewModel.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            viewModel.Count = 2;
            viewModel.Count = 2;

            // The expected order also proves that each repeated Count assignment raised nothing.
            Assert.Equal(new[] { "Name", "Other", "Count" }, raised);
        }

        [Fact]
        public void Sortable_date_is_iso_without_fraction()
        {
            // The fractional 500 milliseconds are dropped, not rounded up to the next second.
            Assert.Equal("2024-05-01T13:04:05", Format.ToSortableDateTime(new DateTime(2024, 5, 1, 13, 4, 5, 500)));
        }

        [Fact]
        public async Task Collection_view_refreshed_before_any_filter_keeps_every_item()
        {
            var collection = new CollectionView<string>();
            collection.SetSource(new[] { "a", "b" });
            var refilled = new TaskCompletionSource();
            // Subscribing before Refresh ensures no change is missed; TrySetResult tolerates the
            // several events a refill may raise.
            collection.View.CollectionChanged += (s, e) => { if (collection.View.Count > 0) refilled.TrySetResult(); };

            collection.Refresh();

            // Refresh may fill View after it returns, so the test waits up to five seconds for a
            // change that leaves items in View before it compares.
            await refilled.Task.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Equal(new[] { "a", "b" }, collection.View);
        }
    }
}
