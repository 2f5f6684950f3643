/*
 * Root canvas that fills the host content area and stacks a content container, the sliding info
 * bar, the menu strip, the header and the footer. setSkin stores a new shared skin index and then
 * has each piece re-read its brushes. Other code places items in the content container through Add
 * and Remove.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using belmerex.Tools;

namespace belmerex.Controls.Skin
{
    /// <summary>
    /// 背景类
    /// </summary>
    public sealed class Back : UiBase
    {
        private top topui;
        public TopIntro ti = new TopIntro();

        private MemuGg menu = new MemuGg();
        private Bottom bottom = new Bottom();

        private Canvas container = new Canvas();
        public Back()
        {

            System.Windows.Interop.Content content = Application.Current.Host.Content;
            this.Width = content.ActualWidth;
            this.Height = content.ActualHeight;

            // The container is added first so chrome added later draws over content; the header is
            // then pushed to z -100, beneath its siblings.
            this.Children.Add(container);
            this.Children.Add(ti);
            this.Children.Add(menu);
            // The header is given this instance so its clickable rectangles can call setSkin.
            topui = new top(this);
            this.Children.Add(topui);
            Canvas.SetZIndex(topui, -100);
            this.Children.Add(bottom);
            this.setSkin(0);
        }
        public void setSkin(int colorid)
        {
            // The message appears on every call, including the initial one from the constructor.
            ti.ShowInfo("更换了新皮肤");

            // colorid indexes five-entry tables in SkinColor, so only 0 to 4 work; any other value
            // makes the brush getters below throw.
            SkinColor.SetColor(colorid);
            this.Background = SkinColor.GetbgBrush();
            topui.SetColor();
            ti.SetColor();
            menu.SetColor();
            bottom.SetColor();
        }
        public void Add(UIElement obj, int z)
        {
            container.Children.Add(obj);
            // The z-index orders obj only among the container's children.
            Canvas.SetZIndex(obj, z);
        }
        public void Remove(UIElement obj)
        {
            container.Children.Remove(obj);
            obj = null;
        }
    }
}
