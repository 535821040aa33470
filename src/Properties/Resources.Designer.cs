/*
 * The program's pictures, read from Properties/Resources.resx. The art is not part of the
 * project: every picture is a blank placeholder.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace LanteNix.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("LanteNix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Checked_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("Checked_2x", resourceCulture); }
        }

        internal static Bitmap GroupSel1
        {
            get { return (Bitmap)ResourceManager.GetObject("GroupSel1", resourceCulture); }
        }

        internal static Bitmap GroupSel2
        {
            get { return (Bitmap)ResourceManager.GetObject("GroupSel2", resourceCulture); }
        }

        internal static Bitmap GroupSel3
        {
            get { return (Bitmap)ResourceManager.GetObject("GroupSel3", resourceCulture); }
        }

        internal static Bitmap GroupSel4
        {
            get { return (Bitmap)ResourceManager.GetObject("GroupSel4", resourceCulture); }
        }

        internal static Bitmap GroupSel5
        {
            get { return (Bitmap)ResourceManager.GetObject("GroupSel5", resourceCulture); }
        }

        internal static Bitmap IconHoover
        {
            get { return (Bitmap)ResourceManager.GetObject("IconHoover", resourceCulture); }
        }

        internal static Bitmap ResSel1
        {
            get { return (Bitmap)ResourceManager.GetObject("ResSel1", resourceCulture); }
        }

        internal static Bitmap ResSel2
        {
            get { return (Bitmap)ResourceManager.GetObject("ResSel2", resourceCulture); }
        }

        internal static Bitmap ResSel3
        {
            get { return (Bitmap)ResourceManager.GetObject("ResSel3", resourceCulture); }
        }

        internal static Bitmap ResSel4
        {
            get { return (Bitmap)ResourceManager.GetObject("ResSel4", resourceCulture); }
        }

        internal static Bitmap Selection_box_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("Selection_box_2x", resourceCulture); }
        }

        internal static Bitmap Unselected_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("Unselected_2x", resourceCulture); }
        }

        internal static Bitmap _11
        {
            get { return (Bitmap)ResourceManager.GetObject("_11", resourceCulture); }
        }

        internal static Bitmap bgSelectSex
        {
            get { return (Bitmap)ResourceManager.GetObject("bgSelectSex", resourceCulture); }
        }

        internal static Bitmap bg_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("bg_2x", resourceCulture); }
        }

        internal static Bitmap bg_top1
        {
            get { return (Bitmap)ResourceManager.GetObject("bg_top1", resourceCulture); }
        }

        internal static Bitmap bgsex
        {
            get { return (Bitmap)ResourceManager.GetObject("bgsex", resourceCulture); }
        }

        internal static Bitmap btn_folder_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_folder_2x", resourceCulture); }
        }

        internal static Bitmap btn_folder_pre_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_folder_pre_2x", resourceCulture); }
        }

        internal static Bitmap btn_pic_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_pic_2x", resourceCulture); }
        }

        internal static Bitmap btn_pic_pre_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_pic_pre_2x", resourceCulture); }
        }

        internal static Bitmap btn_smile_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_smile_2x", resourceCulture); }
        }

        internal static Bitmap btn_smile_pre_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_smile_pre_2x", resourceCulture); }
        }

        internal static Bitmap btn_top_close_pre_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_top_close_pre_2x", resourceCulture); }
        }

        internal static Bitmap btn_top_fold_pre_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_top_fold_pre_2x", resourceCulture); }
        }

        internal static Bitmap chk_selected
        {
            get { return (Bitmap)ResourceManager.GetObject("chk_selected", resourceCulture); }
        }

        internal static Bitmap chk_unselect
        {
            get { return (Bitmap)ResourceManager.GetObject("chk_unselect", resourceCulture); }
        }

        internal static Bitmap cmb_on
        {
            get { return (Bitmap)ResourceManager.GetObject("cmb_on", resourceCulture); }
        }

        internal static Bitmap cmb_under
        {
            get { return (Bitmap)ResourceManager.GetObject("cmb_under", resourceCulture); }
        }

        internal static Bitmap deleteLable
        {
            get { return (Bitmap)ResourceManager.GetObject("deleteLable", resourceCulture); }
        }

        internal static Bitmap icon3
        {
            get { return (Bitmap)ResourceManager.GetObject("icon3", resourceCulture); }
        }

        internal static Bitmap icon31
        {
            get { return (Bitmap)ResourceManager.GetObject("icon31", resourceCulture); }
        }

        internal static Bitmap icon4
        {
            get { return (Bitmap)ResourceManager.GetObject("icon4", resourceCulture); }
        }

        internal static Bitmap icon8
        {
            get { return (Bitmap)ResourceManager.GetObject("icon8", resourceCulture); }
        }

        internal static Bitmap icon91
        {
            get { return (Bitmap)ResourceManager.GetObject("icon91", resourceCulture); }
        }

        internal static Bitmap iconA_automatic_response_Click
        {
            get { return (Bitmap)ResourceManager.GetObject("iconA_automatic_response_Click", resourceCulture); }
        }

        internal static Bitmap iconA_automatic_response_default
        {
            get { return (Bitmap)ResourceManager.GetObject("iconA_automatic_response_default", resourceCulture); }
        }

        internal static Bitmap iconF_Close
        {
            get { return (Bitmap)ResourceManager.GetObject("iconF_Close", resourceCulture); }
        }

        internal static Bitmap iconF_On
        {
            get { return (Bitmap)ResourceManager.GetObject("iconF_On", resourceCulture); }
        }

        internal static Bitmap iconF_friendM
        {
            get { return (Bitmap)ResourceManager.GetObject("iconF_friendM", resourceCulture); }
        }

        internal static Bitmap iconF_friendMu
        {
            get { return (Bitmap)ResourceManager.GetObject("iconF_friendMu", resourceCulture); }
        }

        internal static Bitmap iconH_Housekeeper_Click
        {
            get { return (Bitmap)ResourceManager.GetObject("iconH_Housekeeper_Click", resourceCulture); }
        }

        internal static Bitmap iconH_Housekeeper_default
        {
            get { return (Bitmap)ResourceManager.GetObject("iconH_Housekeeper_default", resourceCulture); }
        }

        internal static Bitmap iconH_home_Click
        {
            get { return (Bitmap)ResourceManager.GetObject("iconH_home_Click", resourceCulture); }
        }

        internal static Bitmap iconH_home_default
        {
            get { return (Bitmap)ResourceManager.GetObject("iconH_home_default", resourceCulture); }
        }

        internal static Bitmap iconM_Mass_aide__Click
        {
            get { return (Bitmap)ResourceManager.GetObject("iconM_Mass_aide__Click", resourceCulture); }
        }

        internal static Bitmap iconM_Mass_aide_default
        {
            get { return (Bitmap)ResourceManager.GetObject("iconM_Mass_aide_default", resourceCulture); }
        }

        internal static Bitmap iconM_Message_Click
        {
            get { return (Bitmap)ResourceManager.GetObject("iconM_Message_Click", resourceCulture); }
        }

        internal static Bitmap iconM_Message_default
        {
            get { return (Bitmap)ResourceManager.GetObject("iconM_Message_default", resourceCulture); }
        }

        internal static Bitmap iconS_S__Close
        {
            get { return (Bitmap)ResourceManager.GetObject("iconS_S__Close", resourceCulture); }
        }

        internal static Bitmap iconS_S_on
        {
            get { return (Bitmap)ResourceManager.GetObject("iconS_S_on", resourceCulture); }
        }

        internal static Bitmap iconT_Click
        {
            get { return (Bitmap)ResourceManager.GetObject("iconT_Click", resourceCulture); }
        }

        internal static Bitmap iconT_default
        {
            get { return (Bitmap)ResourceManager.GetObject("iconT_default", resourceCulture); }
        }

        internal static Bitmap icon_add_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("icon_add_2x", resourceCulture); }
        }

        internal static Bitmap icon_arrow_gray_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("icon_arrow_gray_2x", resourceCulture); }
        }

        internal static Bitmap icon_on_gray
        {
            get { return (Bitmap)ResourceManager.GetObject("icon_on_gray", resourceCulture); }
        }

        internal static Bitmap icon_seach_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("icon_seach_2x", resourceCulture); }
        }

        internal static Bitmap logo_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("logo_2x", resourceCulture); }
        }

        internal static Bitmap modify_default
        {
            get { return (Bitmap)ResourceManager.GetObject("modify_default", resourceCulture); }
        }

        internal static Bitmap msg_export_
        {
            get { return (Bitmap)ResourceManager.GetObject("msg_export_", resourceCulture); }
        }

        internal static Bitmap msg_refresh_
        {
            get { return (Bitmap)ResourceManager.GetObject("msg_refresh_", resourceCulture); }
        }

        internal static Bitmap msg_search
        {
            get { return (Bitmap)ResourceManager.GetObject("msg_search", resourceCulture); }
        }

        internal static Bitmap msgback_15x15
        {
            get { return (Bitmap)ResourceManager.GetObject("msgback_15x15", resourceCulture); }
        }

        internal static Bitmap pic_pop_bg1
        {
            get { return (Bitmap)ResourceManager.GetObject("pic_pop_bg1", resourceCulture); }
        }

        internal static Bitmap pic_shou_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("pic_shou_2x", resourceCulture); }
        }

        internal static Bitmap select_Selection_box_2x
        {
            get { return (Bitmap)ResourceManager.GetObject("select_Selection_box_2x", resourceCulture); }
        }

        internal static Bitmap selector_disable_
        {
            get { return (Bitmap)ResourceManager.GetObject("selector_disable_", resourceCulture); }
        }

        internal static Bitmap selector_enable
        {
            get { return (Bitmap)ResourceManager.GetObject("selector_enable", resourceCulture); }
        }

        internal static Bitmap tg_button
        {
            get { return (Bitmap)ResourceManager.GetObject("tg_button", resourceCulture); }
        }

        internal static Bitmap tg_selected
        {
            get { return (Bitmap)ResourceManager.GetObject("tg_selected", resourceCulture); }
        }

        internal static Bitmap tg_unselect
        {
            get { return (Bitmap)ResourceManager.GetObject("tg_unselect", resourceCulture); }
        }
    }
}
