/*
 * Draws one day cell of a calendar: a clickable label showing the day number over a background
 * image, with a picture strip below it. Status stores the day's state and draws its plain image.
 * IsSelected reads that stored state to swap in the matching selected image or back, so Status
 * must be set before IsSelected, and setting Status again shows the plain image even while the
 * cell is selected. IsOut fills the bottom strip, IsBelongThisMonth greys the number for days
 * outside the month, and clicks on the label are raised as this control's own Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class MyCalendarButton : MyControl
    {
         //_isOut为真时表示员工外出公干，否则不是

        private bool bol_IsOut = false;
        /// <summary>
        /// Holds the enum's default value until Status is assigned; IsSelected switches on this
        /// field without changing it.
        /// </summary>
        private CalendarButtonStatus status;

        /// <summary>
        /// Holds the construction time until a caller assigns a date; nothing in this control draws
        /// it.
        /// </summary>
        private DateTime displayValue = DateTime.Now;

        private bool isSelected = false;
        public MyCalendarButton()
        {
            InitializeComponent();
            this.lblCalender.Click += new EventHandler(lblCalender_Click);
        }

        /// <summary>
        /// The label covers the top 30 of the cell's 42 pixels, so its clicks are passed on through
        /// OnClick to reach subscribers of this control's Click event.
        /// </summary>
        void lblCalender_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
        /// <summary>
        /// Setting true shows the Check_Out image centred in the bottom strip, and false clears it.
        /// The getter returns the last value set.
        /// </summary>
        public bool IsOut
        {
            get { return bol_IsOut; }
            set { bol_IsOut = value;
            if (value)
            {
                this.picBottom.Image = Soldevex.Note.Properties.Resources.Check_Out;
                this.picBottom.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            else
            {
                this.picBottom.Image = null;
            }
            }
        }
        /// <summary>
        /// Write-only. False greys the number with RGB 146,146,146, and true restores the
        /// designer's colour 72,86,123.
        /// </summary>
        public bool IsBelongThisMonth
        {
            set
            {
                if (!value)
                {
                    this.lblCalender.ForeColor = Color.FromArgb(146, 146, 146);
                }
                else
                {
                    this.lblCalender.ForeColor = Color.FromArgb(72, 86, 123);
                }
            }
        }
        /// <summary>
        /// Each listed status maps to one plain background image, and any other value clears it.
        /// Only this setter sets BackgroundImageLayout to None, which draws the image at its
        /// top-left without tiling or stretching; IsSelected leaves the layout alone.
        /// </summary>
        public CalendarButtonStatus Status
        {
            get { return status; }
            set
            {
                this.status = value;
                switch (value)
                {
                    case CalendarButtonStatus.Absence:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_AM_PM;
                        break;
                    case CalendarButtonStatus.Amnormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_AM;
                        break;
                    case CalendarButtonStatus.Pnormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_PM;
                        break;
                    case CalendarButtonStatus.Abnormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Abnormal;
                        break;
                    case CalendarButtonStatus.TodayAMNormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_Am;
                        break;
                    case CalendarButtonStatus.TodayAMAbnormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_AM_Abnormal;
                        break;
                    case CalendarButtonStatus.TodayPMNormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_PM;
                        break;
                    case CalendarButtonStatus.TodayPMAbnormal:
                        this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_PM_Abnormal;
                        break;
                    default:
                        this.lblCalender.BackgroundImage = null;
                        break;
                }
                this.lblCalender.BackgroundImageLayout = ImageLayout.None;
            }
        }

        /// <summary>
        /// Stored only; no code in this control reads WorkStart or WorkEnd.
        /// </summary>
        public DateTime WorkStart { get; set; }
        public DateTime WorkEnd { get; set; }

        /// <summary>
        /// Selecting picks the _Selected variant of the stored status's image, and a status with no
        /// image gets the plain Check_SelectedBg. Deselecting redraws the same images Status would,
        /// so both setters must gain a case whenever a status is added.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set 
            {
                isSelected = value;
                if (value)
                {
                    switch (status)
                    {
                        case CalendarButtonStatus.Absence:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_AM_PM_Selected;
                            break;
                        case CalendarButtonStatus.Amnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_AM_Selected;
                            break;
                        case CalendarButtonStatus.Pnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_PM_Selected;
                            break;
                        case CalendarButtonStatus.Abnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Abnormal_Selected;
                            break;
                        case CalendarButtonStatus.TodayAMNormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_Am_Selected;
                            break;
                        case CalendarButtonStatus.TodayAMAbnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_AM_Abnormal_Selected;
                            break;
                        case CalendarButtonStatus.TodayPMNormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_PM_Selected;
                            break;
                        case CalendarButtonStatus.TodayPMAbnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_PM_Abnormal_Selected;
                            break;
                        default:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_SelectedBg;
                            break;
                    }
                }
                else
                {
                    switch (status)
                    {
                        case CalendarButtonStatus.Absence:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_AM_PM;
                            break;
                        case CalendarButtonStatus.Amnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_AM;
                            break;
                        case CalendarButtonStatus.Pnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_PM;
                            break;
                        case CalendarButtonStatus.Abnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Abnormal;
                            break;
                        case CalendarButtonStatus.TodayAMNormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_Am;
                            break;
                        case CalendarButtonStatus.TodayAMAbnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_AM_Abnormal;
                            break;
                        case CalendarButtonStatus.TodayPMNormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_PM;
                            break;
                        case CalendarButtonStatus.TodayPMAbnormal:
                            this.lblCalender.BackgroundImage = Soldevex.Note.Properties.Resources.Check_Today_PM_Abnormal;
                            break;
                        default:
                            this.lblCalender.BackgroundImage = null;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The number is kept only as label text. An empty label is reset to "1" and returned as 1,
        /// and non-numeric text makes int.Parse throw FormatException. The setter writes the
        /// integer as text, so 15 shows as "15".
        /// </summary>
        public int DisplayText
        {
            get
            {
                if (string.IsNullOrEmpty(this.lblCalender.Text))
                {
                    this.lblCalender.Text = "1";
                }
                return int.Parse(this.lblCalender.Text);
            }
            set
            {
                this.lblCalender.Text = value.ToString();
            }
        }

        /// <summary>
        /// A plain stored date: setting it does not change DisplayText, so callers set both.
        /// </summary>
        public DateTime DisplayValue
        {
            get { return displayValue; }
            set
            {
                displayValue = value;
            }
        }

    }
}
