/*
 * Holds one menu entry: its title, icon and target type.
 */
using System;

namespace WelveZo.Menu
{
    public class MasterPageItem
    {
        public string Title { get; set; }
        public string Icon { get; set; }
        public Type TargetType { get; set; }
    }
}
