/*
 * Runs a settings window where staff pick a printed slip layout and edit it in a single editor
 * control hosted in panelBillsSetting. The Load handler reads OpenFormFlag and SettingBillName,
 * which callers set before the form is shown, and chooses kitchen-slip, bill or feedback-note
 * editing. In kitchen-slip mode the left flow panel works as a collapsible menu: header buttons
 * show or hide their paper-size buttons, and each paper-size button swaps in a fresh
 * UserKitPrintModel for its layout name. The slip settings table is loaded once at Load and handed
 * to every kitchen editor created afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obneza.CommonBase;
namespace Obneza.Meal.ProductionV2
{
    public partial class FrmMealPrintBillSetting : Form
    {
        /// <summary>
        /// Only one of these three editors lives in panelBillsSetting at a time; each
        /// Set...SettingDisplay method disposes all three before creating its own.
        /// </summary>
        UserKitPrintModel userBillPrintSetV21;
        UserCheckOutBill userDiningPrintv21;
        UserAdviceNoteBill userAdviceNoteSetv21;
        string applicationPath = Application.StartupPath;
        /// <summary>
        /// Starts as an empty table and is replaced in Load before any editor is built, so every
        /// UserKitPrintModel receives the loaded settings rather than this placeholder.
        /// </summary>
        private Obneza.HsHotelDAL.MealDAL.NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable mDtfoodprintsetting =
            new Obneza.HsHotelDAL.MealDAL.NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable();
        NewProductionClass mProductionClass = new NewProductionClass();
        public FrmMealPrintBillSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; KitPrint selects slip
        /// editing, ConsumeBill selects the bill editor, and any other value selects the
        /// feedback-note editor.
        /// </summary>
        EnumOpenFormFlag mOpenFormFlag;
        public EnumOpenFormFlag OpenFormFlag
        {
            get { return mOpenFormFlag; }
            set { mOpenFormFlag = value; }
        }
        /// <summary>
        /// Empty means the full kitchen menu is shown. A non-empty value prunes the menu to
        /// matching buttons and opens that layout directly.
        /// </summary>
        string mSettingBillName = string.Empty;

        public string SettingBillName
        {
            get { return mSettingBillName; }
            set { mSettingBillName = value; }
        }
        /// <summary>
        /// Chooses the editor from OpenFormFlag and SettingBillName. The settings table is fetched
        /// first because SetBillSettingDisplay passes it on to the new editor.
        /// </summary>
        private void FrmMealPrintBillSetting_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            flpLeft.AutoScroll = true;
            mDtfoodprintsetting = mProductionClass.GetProduction_FoodPrintOrderFormSettings();
            if (mOpenFormFlag == EnumOpenFormFlag.KitPrint)
            {
                // With no preset slip, every paper-size button is hidden except those under the
                // kitchen order header, and that slip's 80 mm layout opens by default. The
                // trailing ellipsis on the other headers marks them as collapsed.
                if (string.IsNullOrEmpty(mSettingBillName))
                {
                    SetKitchenbtn(false);
                    SetBarSwipeFoodbtn(false);
                    SetBackupbtn(false);
                    SetOtherbtn(false);
                    SetKitchenFoodProductionbtn(true);
                    btnKitchenSwipeFoodBills.Text = " 厨房划菜单             …";
                    btnBarSwipeFoodBills.Text = " 前台划菜单           …";
                    btnBackupBills.Text = " 备份单               …";
                    btnOtherBills.Text = " 其它单               …";
                    SetBillSettingDisplay("厨房分单80");
                }
                else
                {
                    // Keeps only the menu buttons whose text contains the preset name; the rest of
                    // the menu is removed for the life of the form.
                    this.RemoveControl(flpLeft);
                    // Menu captions use the "(标签纸)" suffix while layout names use "标签", so
                    // label-paper presets are translated here. For example, "备份单(标签纸)" opens
                    // "备份单标签". An unmatched label name opens no editor.
                    if (mSettingBillName.Contains("(标签纸)"))
                    {
                        switch (mSettingBillName)
                        {
                            case "厨房分单(标签纸)":
                                SetBillSettingDisplay("厨房分单标签");
                                break;
                            case "前台划菜单(标签纸)":
                                SetBillSettingDisplay("前台划菜单标签");
                                break;
                            case "厨房划菜单(标签纸)":
                                SetBillSettingDisplay("厨房划菜单标签");
                                break;
                            case "备份单(标签纸)":
                                SetBillSettingDisplay("备份单标签");
                                break;
                            case "其它单(标签纸)":
                                SetBillSettingDisplay("其它单标签");
                                break;
                            default:
                                break;
                        }
                    }
                    else
                        SetBillSettingDisplay(mSettingBillName);
                    setColorWhite();
                }
            }
            else if (mOpenFormFlag == EnumOpenFormFlag.ConsumeBill)
            {
                lbTwo_Click(sender, e);
                SetConsumeBillSettingDisplay("ConsumeBill58");
            }
            else
            {
                lbThree_Click(sender, e);
                SetAdviceBillSettingDisplay("AdviceNoteBill58");
            }
            // Resets every remaining menu button to white, so no button is highlighted when the
            // form opens.
            setColorWhite();
        }
        /// <summary>
        /// Each header toggle uses the visibility of its first paper-size button as its collapsed
        /// or expanded state. It flips all of that group's buttons and shows a trailing ellipsis on
        /// the header while the group is collapsed.
        /// </summary>
        private void btnKitchenSwipeFoodBills_Click(object sender, EventArgs e)
        {

            if (btnKitchenSwipeFoodBill480.Visible)
            {
                SetKitchenSwipeFoodbtn(false);
                btnKitchenSwipeFoodBills.Text = " 厨房划菜单           …";
            }
            else
            {
                SetKitchenSwipeFoodbtn(true);
                btnKitchenSwipeFoodBills.Text = " 厨房划菜单           ";
            }
        }
        private void btnKitchenFoodProductionBills_Click(object sender, EventArgs e)
        {
            if (btnKitchenFoodProductionBill480.Visible)
            {
                SetKitchenFoodProductionbtn(false);
                btnKitchenFoodProductionBills.Text = " 厨房分单             …";
            }
            else
            {
                SetKitchenFoodProductionbtn(true);
                btnKitchenFoodProductionBills.Text = " 厨房分单             ";
            }
        }
        private void btnBarSwipeFoodBills_Click(object sender, EventArgs e)
        {
            // The front-desk group is tested through its 58 mm button, because that is the first
            // button in this group.
            if (btnBarSwipeFoodBill458.Visible)
            {
                SetBarSwipeFoodbtn(false);
                btnBarSwipeFoodBills.Text = " 前台划菜单           …";
            }
            else
            {
                SetBarSwipeFoodbtn(true);
                btnBarSwipeFoodBills.Text = " 前台划菜单           ";
            }
        }
        private void btnBackupBills_Click(object sender, EventArgs e)
        {
            if (btnBackupBill480.Visible)
            {
                SetBackupbtn(false);
                btnBackupBills.Text = " 备份单               …";
            }
            else
            {
                SetBackupbtn(true);
                btnBackupBills.Text = " 备份单               ";
            }
        }
        private void btnOtherBills_Click(object sender, EventArgs e)
        {
            if (btnOtherBill480.Visible)
            {
                SetOtherbtn(false);
                btnOtherBills.Text = " 其它单               …";
            }
            else
            {
                SetOtherbtn(true);
                btnOtherBills.Text = " 其它单               ";
            }
        }
        /// <summary>
        /// btnExit is also the form's CancelButton, set in Load, so Esc routes here as well.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        ///据单单一面板
        /// </summary>
        /// <param name="mPrintFileName"></param>
        private void SetBillSettingDisplay(string mPrintFileName)
        {
            if (userBillPrintSetV21 != null)
                userBillPrintSetV21.Dispose();
            if (userDiningPrintv21 != null)
                userDiningPrintv21.Dispose();
            if (userAdviceNoteSetv21 != null)
                userAdviceNoteSetv21.Dispose();
            // The layout name and the shared settings table are assigned before the control is
            // added to the panel.
            userBillPrintSetV21 = new UserKitPrintModel();
            userBillPrintSetV21.Printfilename = mPrintFileName;
            userBillPrintSetV21.DTfoodprintsetting = mDtfoodprintsetting;
            panelBillsSetting.Controls.Add(userBillPrintSetV21);
            // With Fill docking the panel decides the final bounds, so the fixed Size below only
            // applies until layout runs.
            userBillPrintSetV21.Dock = System.Windows.Forms.DockStyle.Fill;
            userBillPrintSetV21.Location = new System.Drawing.Point(0, 0);
            userBillPrintSetV21.Name = "userBillPrintSetV21";
            userBillPrintSetV21.Size = new System.Drawing.Size(618, 740);
            userBillPrintSetV21.TabIndex = 0;
        }
        /// <summary>
        ///消费单一面板
        /// </summary>
        /// <param name="mPrintFileName"></param>
        private void SetConsumeBillSettingDisplay(string mPrintFileName)
        {
            if (userDiningPrintv21 != null)
                userDiningPrintv21.Dispose();
            if (userBillPrintSetV21 != null)
                userBillPrintSetV21.Dispose();
            if (userAdviceNoteSetv21 != null)
                userAdviceNoteSetv21.Dispose();
            userDiningPrintv21 = new UserCheckOutBill();
            userDiningPrintv21.IsKitchen = true;
            userDiningPrintv21.FileName = mPrintFileName;
            panelBillsSetting.Controls.Add(userDiningPrintv21);
            userDiningPrintv21.Dock = System.Windows.Forms.DockStyle.Fill;
            userDiningPrintv21.Location = new System.Drawing.Point(0, 0);
            userDiningPrintv21.Name = "userBillPrintSetV21";
            userDiningPrintv21.Size = new System.Drawing.Size(618, 740);
            userDiningPrintv21.TabIndex = 0;
        }
        /// <summary>
        /// 意见单设置
        /// </summary>
        /// <param name="mPrintFileName"></param>
        private void SetAdviceBillSettingDisplay(string mPrintFileName)
        {
            if (userDiningPrintv21 != null)
                userDiningPrintv21.Dispose();
            if (userBillPrintSetV21 != null)
                userBillPrintSetV21.Dispose();
            if (userAdviceNoteSetv21 != null)
                userAdviceNoteSetv21.Dispose();
            userAdviceNoteSetv21 = new UserAdviceNoteBill();
            userAdviceNoteSetv21.FileName = mPrintFileName;
            panelBillsSetting.Controls.Add(userAdviceNoteSetv21);
            userAdviceNoteSetv21.Dock = System.Windows.Forms.DockStyle.Fill;
            userAdviceNoteSetv21.Location = new System.Drawing.Point(0, 0);
            userAdviceNoteSetv21.Name = "userBillPrintSetV21";
            userAdviceNoteSetv21.Size = new System.Drawing.Size(618, 740);
            userAdviceNoteSetv21.TabIndex = 0;
        }
        private void lbTwo_Click(object sender, EventArgs e)
        {
        }
        private void lbThree_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each SetXbtn method shows or hides every paper-size button in one group. It does not
        /// change the header text; the callers do that.
        /// </summary>
        private void SetKitchenSwipeFoodbtn(bool mVisible)
        {
            btnKitchenSwipeFoodBill480.Visible = mVisible;
            btnKitchenSwipeFoodBill480.Visible = mVisible;
            btnKitchenSwipeFoodBill4lable.Visible = mVisible;
        }
        private void SetKitchenFoodProductionbtn(bool mVisible)
        {
            btnKitchenFoodProductionBill480.Visible = mVisible;
            btnKitchenFoodProductionBill480.Visible = mVisible;
            btnKitchenFoodProductionBill4lable.Visible = mVisible;
        }
        private void SetBarSwipeFoodbtn(bool mVisible)
        {
            btnBarSwipeFoodBill458.Visible = mVisible;
            btnBarSwipeFoodBill480.Visible = mVisible;
            btnBarSwipeFoodBill4lable.Visible = mVisible;
        }
        private void SetBackupbtn(bool mVisible)
        {
            btnBackupBill480.Visible = mVisible;
            btnBackupBill480.Visible = mVisible;
            btnBackupBill4lable.Visible = mVisible;
        }
        private void SetOtherbtn(bool mVisible)
        {
            btnOtherBill480.Visible = mVisible;
            btnOtherBill480.Visible = mVisible;
            btnOtherBill4lable.Visible = mVisible;
        }
        /// <summary>
        /// Hides or shows the paper-size buttons of all five groups at once. Load uses it to
        /// collapse everything before re-opening the kitchen order group.
        /// </summary>
        private void SetKitchenbtn(bool mVistble)
        {
            SetKitchenSwipeFoodbtn(mVistble);
            SetKitchenFoodProductionbtn(mVistble);
            SetBarSwipeFoodbtn(mVistble);
            SetBackupbtn(mVistble);
            SetOtherbtn(mVistble);
        }
        /// <summary>
        /// Each paper-size handler loads its layout first, then clears every highlight, then
        /// highlights itself; reversing the last two steps would leave no button marked.
        /// </summary>
        private void btnKitchenSwipeFoodBill480_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("厨房划菜单80");
            setColorWhite();
            setColorBlue(btnKitchenSwipeFoodBill480);
        }
        private void btnKitchenSwipeFoodBill4lable_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("厨房划菜单标签");
            setColorWhite();
            setColorBlue(btnKitchenSwipeFoodBill4lable);
        }
        private void btnKitchenFoodProductionBill480_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("厨房分单80");
            setColorWhite();
            setColorBlue(btnKitchenFoodProductionBill480);
        }
        private void btnKitchenFoodProductionBill4lable_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("厨房分单标签");
            setColorWhite();
            setColorBlue(btnKitchenFoodProductionBill4lable);
        }
        private void btnBarSwipeFoodBill458_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("前台划菜单58");
            setColorWhite();
            setColorBlue(btnBarSwipeFoodBill458);
        }
        private void btnBarSwipeFoodBill480_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("前台划菜单80");
            setColorWhite();
            setColorBlue(btnBarSwipeFoodBill480);
        }
        private void btnBarSwipeFoodBill4lable_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("前台划菜单标签");
            setColorWhite();
            setColorBlue(btnBarSwipeFoodBill4lable);
        }
        private void btnBackupBill480_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("备份单80");
            setColorWhite();
            setColorBlue(btnBackupBill480);
        }
        private void btnBackupBill4lable_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("备份单标签");
            setColorWhite();
            setColorBlue(btnBackupBill4lable);
        }
        private void btnOtherBill480_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("其它单80");
            setColorWhite();
            setColorBlue(btnOtherBill480);
        }
        private void btnOtherBill4lable_Click(object sender, EventArgs e)
        {
            SetBillSettingDisplay("其它单标签");
            setColorWhite();
            setColorBlue(btnOtherBill4lable);
        }
        /// <summary>
        /// Sets every control in flpLeft to white, including headers and any buttons that are
        /// currently hidden. It runs over whatever RemoveControl left in place.
        /// </summary>
        private void setColorWhite()
        {
            foreach (Control item in flpLeft.Controls)
            {
                item.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// DarkCyan marks the button whose layout is currently open in the editor.
        /// </summary>
        private void setColorBlue(Control con)
        {
            con.ForeColor = Color.DarkCyan;
        }
        /// <summary>
        /// Walks the children from last to first so that removing one does not shift the indices
        /// still to be visited. For example, with SettingBillName "厨房分单80" only "   厨房分单80"
        /// survives; the header "厨房分单" is removed because it does not contain the full name.
        /// </summary>
        private void RemoveControl(Control con)
        {
            for (int i = con.Controls.Count - 1; i >= 0; i--)
            {
                if (!con.Controls[i].Text.Contains(mSettingBillName))
                {
                    Control removed = con.Controls[i];
                    con.Controls.Remove(removed);
                    removed.Dispose();
                }
            }
        }
    }
}
