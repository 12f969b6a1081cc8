/*
 * Button that swaps its background image on mouse enter, press and leave, and acts as one of a
 * group. Pressing a MyButton clears Selected on every sibling MyButton in the same parent and
 * restores their default images. FormLoad should run before the mouse handlers matter. It captures
 * the current BackgroundImage as the default, optionally with TransparentColor made transparent,
 * and applies the starting image. Until then, the leave handler sets the background to null.
 * SetReadOnly toggles Enabled only on buttons that take part in read-only control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Common;

namespace Soldevex.Win {
    /// <summary>
    /// 默认的自定义按钮
    /// <remarks>2012-04-05 添加属性：CanReadOnly, RightType</remarks>
    /// </summary>
    public class MyButton : Button, ICommonControl {

        #region field
        private IForm _iForm = null;

        private bool _Selected = false;
        private Image _DefaultImage = null;
        private Image _MouseEnterImage = null;
        private Image _MouseDownImage = null;
        private Color _TransparentColor = Color.Transparent;

        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        #endregion

        #region construct
        public MyButton()
            : base() {
            this.MouseEnter += new EventHandler(MyButton_MouseEnter);
            this.MouseLeave += new EventHandler(MyButton_MouseLeave);
            this.MouseDown += new MouseEventHandler(MyButton_MouseDown);
        }
        #endregion

        #region override property
        /// <summary>
        /// Returning false suppresses the dotted focus rectangle on the button.
        /// </summary>
        protected override bool ShowFocusCues {
            get { return false; }
        }

        [Browsable(false)]
        public Image DefaultBackgroundImage {
            get { return _DefaultImage; }
        }
        #endregion

        #region define property
        /// <summary>
        /// 光标进入时的图标
        /// </summary>
        [Description("光标进入图标")]
        [DisplayName("1.MouseEnterImage")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Soldevex")]
        public Image MouseEnterImage {
            get {
                // Falls back to whatever BackgroundImage is at the first read and caches it. After
                // that, later changes to BackgroundImage no longer affect this value.
                if (_MouseEnterImage == null) _MouseEnterImage = this.BackgroundImage;
                return _MouseEnterImage;
            }
            set { _MouseEnterImage = value; }
        }

        /// <summary>
        /// 光标按下时图标
        /// </summary>
        [Description("光标按下图标")]
        [DisplayName("2.MouseDownImage")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Soldevex")]
        public Image MouseDownImage {
            get {
                if (_MouseDownImage == null) _MouseDownImage = this.BackgroundImage;
                return _MouseDownImage;
            }
            set { _MouseDownImage = value; }
        }

        /// <summary>
        /// 透明色
        /// </summary>
        [Description("定义控件透明显示的颜色")]
        [DisplayName("3.TransparentColor")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Soldevex")]
        public Color TransparentColor {
            get { return _TransparentColor; }
            set { _TransparentColor = value; }
        }

        /// <summary>
        /// 设置按钮选中状态
        /// </summary>
        [Description("当前按钮是否选定状态")]
        [DisplayName("4.Selected")]
        [Category("Soldevex")]
        public bool Selected {
            get { return _Selected; }
            set { _Selected = value; }
        }
        #endregion

        #region mouse event
        private void MyButton_MouseEnter(object sender, EventArgs e) {
            if (Selected) {
                // A selected button keeps its pressed image while hovered. The Stretch layout is
                // applied only on the unselected path.
                this.BackgroundImage = MouseDownImage;
            }
            else {
                this.BackgroundImage = MouseEnterImage;

                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        private void MyButton_MouseDown(object sender, MouseEventArgs e) {
            if (this.Parent != null) {
                // Only direct siblings of type MyButton are reset. Buttons in other containers
                // keep their Selected state.
                foreach (Control control in this.Parent.Controls) {
                    MyButton btn = control as MyButton;
                    if (btn != null && btn != this) {
                        btn.Selected = false;
                        btn.BackgroundImage = btn.DefaultBackgroundImage;
                    }
                }
            }

            Selected = true;
            this.BackgroundImage = MouseDownImage;
        }

        private void MyButton_MouseLeave(object sender, EventArgs e) {
            // Reads the field, not a property with a fallback, so the image is null until FormLoad
            // has run.
            if (!Selected) this.BackgroundImage = _DefaultImage;
        }
        #endregion

        #region define CanReadOnly & RightType
        /// <summary>
        /// 是否可以被只读控制
        /// </summary>
        [Description("定义当前控件是否参与只读控制中")]
        [DisplayName("5.CanReadOnly")]
        [DefaultValue(true)]
        [Category("Soldevex")]
        public bool CanReadOnly {
            get { return _CanReadOnly; }
            set{ _CanReadOnly = value; }
        }

        /// <summary>
        /// 可操作的权限类型
        /// </summary>
        [Description("定义当前控件所属的权限")]
        [DisplayName("6.RightType")]
        [DefaultValue(RightType.None)]
        [Category("Soldevex")]
        public RightType RightType {
            get { return _RightType; }
            set {
                _RightType = value;
            }
        }
        #endregion

        #region define SetReadOnly() & FormLoad()
        public void SetReadOnly(bool readOnly) {
            // Runs only on the first call, to capture the starting state. A button that is
            // disabled or hidden at that moment is permanently excluded from read-only toggling.
            // For example, a button hidden when SetReadOnly(true) is first called keeps its
            // Enabled value on every later call.
            if (!_ReadOnly) {
                if (!this.Enabled) _CanReadOnly = false;
                if (!this.Visible) _CanReadOnly = false;

                _ReadOnly = true;
            }

            if (_CanReadOnly) {
                this.Enabled = !readOnly;
            }
        }

        /// <summary>
        /// 自定义的Load方法
        /// <remarks>
        /// 设置当前控件在正常情况下图标
        /// </remarks>
        /// </summary>
        public virtual void FormLoad(IForm iForm) {
            _iForm = iForm;

            _DefaultImage = this.BackgroundImage;

            //透明处理
            if (this.BackgroundImage != null && TransparentColor.ToArgb() != Color.Transparent.ToArgb()) {
                Bitmap btp = new Bitmap(this.BackgroundImage);
                btp.MakeTransparent(TransparentColor);

                _DefaultImage = btp;
            }            

            // A selected button starts with MouseDownImage. If that was never set, it falls back
            // to the untreated BackgroundImage, not the transparent copy.
            this.BackgroundImage = Selected ? MouseDownImage : DefaultBackgroundImage;
    
            // Flat buttons get a light-gray border. UseVisualStyleBackColor is turned off so
            // BackColor shows.
            if (this.FlatStyle == FlatStyle.Flat) {
                this.UseVisualStyleBackColor = false;
                this.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            }
        }
        #endregion
    }
}
