/*
 * Defines the History navigation page; it only loads its XAML layout, and arriving at the page
 * runs no extra code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ArduinoSLApp.Views
{
    public partial class History : Page
    {
        public History()
        {
            // Builds the controls declared in the page's XAML, which must happen before any of
            // them are used.
            InitializeComponent();
        }

        /// <summary>
        /// 此页被导航想到时执行。
        /// </summary>
        /// <param name="e">描述如何访问达到此页的事件数据。
        ///Property 通常用于配置此页
        /// <see cref="NavigationParameter"/> 将需要加载的信息传递到此页.</param>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
    }
}
