/*
 * Shows a message with an icon and a localized title chosen by its message type, plus an optional
 * checkbox. The control binds to itself: the constructor stores the type and message, resets the
 * option flags, and then sets itself as DataContext. The icon and title are computed on each read
 * from MsgType. IsOptionChecked and IsOptionVisible raise PropertyChanged so that bindings follow
 * later changes to the option.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ResourceHelper;

namespace MelviRix.Message
{
    #region 전역상수 선언부
    /// <summary>
    /// Button01 through Button03 take the values 1, 2 and 3 by implicit numbering after None = 0.
    /// </summary>
    public enum MessageBtns
    {
        None = 0,
        Button01,
        Button02,
        Button03
    }
    public enum MessageType
    {
        Error,
        Warning,
        Information
    }
    public delegate bool BtnClickedHandler(object sender);
    #endregion

    public partial class MessagePanel : UserControl, INotifyPropertyChanged
    {
        #region 속성 선언부
        public event PropertyChangedEventHandler PropertyChanged;
        private bool isOptionChecked;
        private bool isOptionVisible;

        /// <summary>
        /// MsgType and Message have private setters and raise no change notice; they are assigned
        /// only in the constructor, so bindings read them once.
        /// </summary>
        public MessageType MsgType
        {
            get;
            private set;
        }
        public string Message
        {
            get;
            private set;
        }
        public ImageSource ImagePath
        {
            get
            {
                ImageSource source = null;

                // Any type other than Error or Warning falls through to the information icon,
                // including integers cast to the enum outside its range. Each read looks the brush
                // up by key in the first merged dictionary of the application resources.
                if (this.MsgType == MessageType.Error)
                {
                    source = (Application.Current.Resources.MergedDictionaries[0]["error_32"] as ImageBrush).ImageSource;
                }
                else if (this.MsgType == MessageType.Warning)
                {
                    source = (Application.Current.Resources.MergedDictionaries[0]["warning_32"] as ImageBrush).ImageSource;
                }
                else
                {
                    source = (Application.Current.Resources.MergedDictionaries[0]["information_32"] as ImageBrush).ImageSource;
                }
                return source;
            }
        }
        public string DialogTitle
        {
            get
            {
                string title = "";
                // The title is fetched through Helper.GetString by a key matching the type, with
                // the same fallback to the information key.
                if (this.MsgType == MessageType.Error)
                {
                    title = Helper.GetString("IDS_Error");
                }
                else if (this.MsgType == MessageType.Warning)
                {
                    title = Helper.GetString("IDS_Warning");
                }
                else
                {
                    title = Helper.GetString("IDS_Information");
                }

                return title;
            }
        }

        public bool IsOptionChecked
        {
            get
            {
                return this.isOptionChecked;
            }
            set
            {
                this.isOptionChecked = value;
                this.OnPropertyChanged("IsOptionChecked");
            }
        }
        /// <summary>
        /// Computed from IsOptionVisible on each read, with no backing field.
        /// </summary>
        public Visibility OptionVisibility 
        {
            get 
            {
                if (this.IsOptionVisible == false)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }
        public bool IsOptionVisible
        {
            get
            {
                return this.isOptionVisible;
            }
            set
            {
                this.isOptionVisible = value;
                // Raises the notice for OptionVisibility rather than IsOptionVisible, so bindings
                // on the computed Visibility re-evaluate when this flag changes.
                this.OnPropertyChanged("OptionVisibility");
            }
        }

        #endregion

        private void OnPropertyChanged(string name)
        {
            // No event is raised while nothing has subscribed, as in the constructor before
            // DataContext is set.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public MessagePanel(MessageType type, string message)
        {
            InitializeComponent();

            this.MsgType = type;
            this.Message = message;
            // These setters call OnPropertyChanged, but no binding listens yet, so here they only
            // set the defaults.
            this.IsOptionChecked = false;
            this.IsOptionVisible = false;
            // DataContext is assigned last, after every property has its initial value, so the
            // XAML bindings read the finished state.
            this.DataContext = this;
        }
    }
}
