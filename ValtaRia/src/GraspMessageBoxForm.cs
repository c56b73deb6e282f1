/*
 * Builds a modal message dialog whose width is estimated from the text, with an icon column, a
 * wrapping message and a row of buttons chosen by the box type. The constructor measures the
 * longest line with GetMaxLineDisplayWidth and GetDisplayWidth, clamps the width, lays out a grid,
 * and then adds buttons through AddButton, which hooks each one to Button_Click. Each button's Tag
 * is its return value: Button_Click copies the clicked button's Tag into the shared result field,
 * which Result exposes. Before any click, result holds a default set per type: null for Show,
 * false for Confirm and -1 for Ask.
 */
using System;
using System.Linq;
using Carpa.Windows.Controls;
using Carpa.Collections;
using System.Windows.Controls;
using Carpa.Windows.Common;
using System.Windows;
using Button = Carpa.Windows.Controls.Button;
using Control = Carpa.Windows.Controls.Control;
using Image = System.Windows.Controls.Image;

namespace ValtaRia
{
    public class GraspMessageBoxForm : Form
    {
        /// <summary>
        /// Starts at the per-type default set in the constructor and is replaced by the Tag of
        /// whichever button is clicked.
        /// </summary>
        private object result;

        /// <summary>
        /// GetIconName uses iconType as an index into three file names, so it must be 0, 1 or 2.
        /// Confirm uses buttons as optional custom labels, Ask requires them, and escClose only
        /// affects Ask.
        /// </summary>
        public GraspMessageBoxForm(string message, MsgBoxTypeEnum type, int iconType, string title, bool escClose = false, string[] buttons = null)
        {
            message = message ?? string.Empty;
            int width = this.GetMaxLineDisplayWidth(message);//得到文本的显示宽度 
            // Adds fixed padding to the measured text width; for example "Hello" measures 39,
            // giving 57+10+39+10+5 = 121.
            double w = 57 + 10 + width + 10 + 5;
            bool isAsk = type == MsgBoxTypeEnum.Ask;
            int minw = isAsk ? 300 : 200;//ask模式里的按键比较多，故提高最小宽度。 
            Size appDisplayArea = UIUtils.ApplicationHostSize;//获取当前浏览器窗口的显示区域的宽度 
            // Ask lets the dialog grow to the host width less 100, while the other types are
            // capped at 350.
            double maxw = isAsk ? appDisplayArea.Width - 100 : 350;//显示区域宽度-左右边框宽度 
            bool needShrink = false;
            // Example: for Show, 121 is under 200, so w becomes 200 + 42 = 242 and needShrink is
            // set; the form Width then becomes 252.
            if (w < minw)//如果显示的width太小，则变为minWidth 
            {
                w = minw;
                w += 42;
                needShrink = true;//如果小于最窄的宽度，可应用shrink方式 
            }
            else if (w > maxw)//如果大于最大宽度则减小 
                w = maxw;

            this.Title = string.IsNullOrEmpty(title) ? "系统提示" : title;
            this.Width = w + 10;

            //布局
            StackPanel panel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Stretch };
            Grid contentPanel = new Grid { HorizontalAlignment = HorizontalAlignment.Stretch };
            ColumnDefinition cd1 = new ColumnDefinition { Width = GridLength.Auto }; ;
            contentPanel.ColumnDefinitions.Add(cd1);
            ColumnDefinition cd2 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
            contentPanel.ColumnDefinitions.Add(cd2);
            ColumnDefinition cd3;
            // This fixed column takes up the 42 added to w above, so the star-sized message column
            // does not absorb that extra width.
            if (needShrink)
            {
                cd3 = new ColumnDefinition { Width = new GridLength(42) };
                contentPanel.ColumnDefinitions.Add(cd3);
            }

            #region 显示图片

            // The icon is one of three file names under Icons/, resolved relative to the
            // GraspMessageBox type.
            string iconName = this.GetIconName(iconType);

            Image iconImage = new Image()
            {
                Margin = new Thickness(10),
                Source = UIUtils.GetImageSource(typeof(GraspMessageBox), "Icons/" + iconName),
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                VerticalAlignment = System.Windows.VerticalAlignment.Top
            };

            contentPanel.Children.Add(iconImage);
            Grid.SetColumn(iconImage, 0);

            #endregion 显示图片

            TextBlock messageContent = new TextBlock()
            {
                TextWrapping = System.Windows.TextWrapping.Wrap,
                Margin = new Thickness(0, 10, 10, 10),
                Text = message,
                HorizontalAlignment = HorizontalAlignment.Center
            };

            contentPanel.Children.Add(messageContent);
            Grid.SetColumn(messageContent, 1);

            panel.Children.Add(contentPanel);

            //起名方便后续查找。
            StackPanel buttonPanel = new StackPanel()
            {
                Name = "btnPanel",
                Orientation = System.Windows.Controls.Orientation.Horizontal,
                Margin = new Thickness(0, 5, 0, 0),
                HorizontalAlignment = HorizontalAlignment.Center
            };

            switch (type)
            {
                case MsgBoxTypeEnum.Show:
                    // Show has a single OK button created with the Cancel flag set, and its Tag
                    // true becomes the result when it is clicked.
                    this.AddOkButton(buttonPanel, true);
                    break;
                case MsgBoxTypeEnum.Confirm:
                    // Without custom labels, Confirm returns true for OK and false for Cancel.
                    // With labels, each button returns its zero-based index, so labels {"A","B"}
                    // return 0 or 1.
                    if (buttons == null || buttons.Length == 0)
                    {
                        this.AddOkButton(buttonPanel, false);
                        this.AddCancelButton(buttonPanel);
                    }
                    else
                    {
                        for (int i = 0; i < buttons.Length; i++)
                        {
                            Button button = new CloseButton()
                            {
                                Cancel = false,
                                Text = buttons[i],
                                Tag = i
                            };
                            if (i == 0)
                            {
                                //Enter 快捷键一律设置在第一个按键上，确保其焦点第一。
                                button.Shortcut = Carpa.Windows.Controls.Shortcut.Enter;
                            }
                            this.AddButton(buttonPanel, button, i == 0 ? 0 : 10);
                        }
                    }
                    this.result = false;
                    break;
                case MsgBoxTypeEnum.Ask:
                    if (message.Length <= 10)//Ask消息只有一行新建单据存为草稿消息的时候
                    {
                        this.Width = 240;
                    }
                    var cbutton = new CancelButton();
                    // With escClose, a hidden cancel button tagged -1 is placed first, so closing
                    // through it yields the same -1 as the default result below.
                    if (escClose)
                    {
                        cbutton.Tag = -1;
                        cbutton.IsVisible = false;//IMPORTANT !
                        this.AddButton(buttonPanel, cbutton, 0);
                    }
                    // Ask needs at least one label, and a null or an empty array both throw.
                    if (buttons == null || buttons.Length == 0)
                        throw new ArgumentNullException("buttons");
                    for (int i = 0; i < buttons.Length; i++)
                    {
                        Button button = new CloseButton()
                        {
                            Cancel = false,//不需要增加CancelButton，通过按ESC。
                            Text = buttons[i],
                            Tag = i,
                        };
                        if (i == 0)
                        {
                            //Enter 快捷键一律设置在第一个按键上，确保其焦点第一。
                            button.Shortcut = Carpa.Windows.Controls.Shortcut.Enter;
                        }

                        // Labels listed here get a Ctrl shortcut; for the first button this
                        // replaces the Enter shortcut set just above. Any other label keeps Enter
                        // if it is first, or no shortcut.
                        switch (buttons[i])
                        {
                            case "保存单据(S)":
                                button.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_S;
                                break;
                            case "废弃退出(C)":
                                button.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_C;
                                // The hidden cancel button's shortcut is cleared whenever this
                                // label is present; when escClose is false, cbutton is never added
                                // to the panel.
                                cbutton.Shortcut = Carpa.Windows.Controls.Shortcut.None;
                                break;
                            case "存入草稿(D)":
                                button.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_D;
                                break;
                            case "是(Y)":
                                button.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_Y;
                                break;
                            case "否(N)":
                                button.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_N;
                                break;
                        }
                        this.AddButton(buttonPanel, button, i == 0 ? 0 : 10);
                    }

                    this.ShowCloseButton = escClose;
                    this.result = -1;//返回-1表示用Esc或者关闭按钮关闭对话框。
                    break;
            }
            panel.Children.Add(buttonPanel);
            this.Content = panel;
        }

        private void GraspMessageBoxForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            StackPanel btnPanel = this.FindControl<StackPanel>("btnPanel");

            char keyChar = e.Char;
            foreach (Control btn in btnPanel.Children)
            {
                if (btn != null && btn is Button)
                {
                    Button tempButton = btn as Button;
                    if (tempButton.Text.Contains(keyChar.ToString().ToUpper()))
                    {
                        (btn as Button).DoClick();
                        break;
                    }
                }
            }
        }

        #region 辅助方法

        private string GetIconName(int type)
        {
            string[] iconNames = new[] { 
            "warning.png",
            "question.png",
            "succee.png"
           };
            return iconNames[type];
        }

        /// <summary>
        /// Measures each '\n'-separated line with GetDisplayWidth and returns the largest. A '\r'
        /// left by \r\n endings counts as one ASCII character, and null or empty text gives 0.
        /// </summary>
        private int GetMaxLineDisplayWidth(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            int width = 0;
            int w;
            string[] lines = text.Split('\n');
            for (int i = 0, n = lines.Length; i < n; i++)
            {
                string line = lines[i];
                w = this.GetDisplayWidth(line);
                width = Math.Max(width, w);
            }

            return width;
        }

        private int GetDisplayWidth(string str)
        {
            if (str == null)
            {
                return 0;
            }

            // Estimates pixels per character: '%' counts 11, other ASCII characters 7.75, and
            // anything else 12. Example: "ab中" is 7.75+7.75+12 = 27.5, rounded up to 28.
            double width = 0;
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '%')
                {
                    width += 11;
                }
                else if (c < 128)
                {
                    width += 7.75;//一个英文字母的宽度
                }
                else
                {
                    width += 12;//一个中文字符宽度
                }
            }
            return (int)Math.Ceiling(width);
        }

        private void AddOkButton(StackPanel buttonPanel, bool canCancel)
        {
            // Tag true makes a click report true, and Ctrl+O triggers the button as well.
            var button = new PeldaRa.GraspOkButton()
            {
                Cancel = canCancel,//是否可以以Esc关闭
                Tag = true,
                Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_O,
            };
            this.AddButton(buttonPanel, button, 0);
        }


        private void AddCancelButton(StackPanel buttonPanel)
        {
            // Tag false makes a click report false, the same value as Confirm's default result.
            var button = new PeldaRa.GraspCancelButton()
            {
                Tag = false
            };
            this.AddButton(buttonPanel, button, 10);
        }

        /// <summary>
        /// 增加Button，并处理其返回
        /// </summary>
        /// <param name="buttonPanel"></param>
        /// <param name="button"></param>
        /// <param name="marginLeft"></param>
        private void AddButton(StackPanel buttonPanel, Button button, int marginLeft)
        {
            // Only the left margin is set, so the first button (0) sits flush and later ones (10)
            // are spaced apart. The Click hook is what turns a button's Tag into Result.
            button.Margin = new Thickness(marginLeft, 0, 0, 0);
            buttonPanel.Children.Add(button);
            button.Click += this.Button_Click;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // The value type depends on the button: bool for OK and Cancel, and int for indexed
            // buttons or the -1 button.
            result = (sender as Button).Tag;
        }

        #endregion 辅助方法

        public object Result
        {
            get { return result; }
        }
    }
}
