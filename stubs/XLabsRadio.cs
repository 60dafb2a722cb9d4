// Stand-in for XLabs.Forms' radio controls, which are not served here, built on Xamarin.Forms' own
// RadioButton. Only the members that the app calls are here.
using System;
using System.Collections;
using Xamarin.Forms;

namespace XLabs.Forms.Controls
{
    public class BindableRadioGroup : StackLayout
    {
        IEnumerable itemsSource;

        /// <summary>Raised when an option becomes checked, with that option as sender and its Id.</summary>
        public event EventHandler<int> CheckedChanged;

        /// <summary>Makes one option per item, its Id the item's index; checking one unchecks the others.</summary>
        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                itemsSource = value;
                Children.Clear();
                var groupName = Guid.NewGuid().ToString();
                var id = 0;
                foreach (var item in value)
                {
                    var button = new CustomRadioButton { Id = id++, Content = item, GroupName = groupName };
                    button.CheckedChanged += (sender, e) =>
                    {
                        if (e.Value)
                            CheckedChanged?.Invoke(sender, ((CustomRadioButton)sender).Id);
                    };
                    Children.Add(button);
                }
            }
        }
    }

    public class CustomRadioButton : RadioButton
    {
        public new int Id { get; set; }
    }
}
