/*
 * Validates and saves the BOM settings screen when the save button is clicked. Each visible tab
 * page is handled in turn. Its fields are checked, with the first failure showing a localized
 * message and returning. User scripts are test-run against sample data, and the tab's values are
 * written into the shared `_yaml` store. `_yaml.Save()` runs after the first, second, fourth and
 * fifth tabs. The checksum tab then creates or updates one stored BomCheckSumSet record and
 * reloads its tree. An overlay covers the control for the whole handler and is closed on every
 * exit path.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Dynamic;
using DevExpress.XtraEditors.Repository;
using Volo.Abp.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Services;
using DevExpress.XtraEditors.Controls;
using Fentavan.IShare.Client.Forms.Shared.Scripts;
using Fentavan.CustomizeProject.BomCheckSumSets;
using Volo.Abp.Application.Dtos;
using Fentavan.CustomizeProject.Shared;
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.CustomizeProject.BomData2s;
using Fentavan.CustomizeProject.BomData3s;
using Fentavan.CustomizeProject.BomDetails;
using Fentavan.CustomizeProject.BomProducts;
using ELTATO.Helpers;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.CustomizeProject.Jobs;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class BOMDataSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Async void click handler, so any exception from an await is only caught by the outer
        /// try. An early return inside the try still passes through the finally, which closes the
        /// overlay.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay blocks input while the awaited service calls run. The handle is kept so
            // every return path can close the same overlay.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // A tab's block runs only when its page is visible. Hidden tabs are neither
                // validated nor written, so their existing `_yaml` values stay as loaded.
                if (xtraTabPage1.PageVisible)
                {
                    // Checks run in a fixed order and stop at the first empty field, so the user
                    // sees one message per click.
                    if (string.IsNullOrEmpty(OrderPath.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoOrderPathError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(MPRCheckSum.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoMPRCheckSumError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(MPR220.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoMPR220Error"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(APIUrlPDM.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoAPIUrlPDMError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(APIUrlERP.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoAPIUrlERPError"]);
                        return;
                    }
                    // Only one of the two prefixes is needed; this fails only when both PDM and
                    // ERP prefixes are empty.
                    if (string.IsNullOrEmpty(PDMprefix.Text) && string.IsNullOrEmpty(ERPprefix.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoprefixError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(FolderFullPath.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoFolderFullPathError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(ZPRFNAME.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoZPRFNAMEError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(ZWidth.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoZWidthError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(ZThk.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoZThkError"]);
                        return;
                    }

                    // ZThk and ZWidth are parallel semicolon lists, so "18;25" for thickness pairs
                    // with "22;28" for width. A count mismatch shows a message and returns
                    // without saving.
                    string[] thk = ZThk.Text.Split(';');
                    string[] width = ZWidth.Text.Split(';');
                    // Split keeps empty entries, so a trailing separator counts: "18;25;" gives
                    // three entries and would not match a two-entry width list "22;28".
                    if (thk.Length != width.Length)
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoZThkError"]);
                        return;
                    }

                    if (string.IsNullOrEmpty(ZPrfThk.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoZPrfThkError"]);
                        return;
                    }

                    // ZPrfThk must give one entry per ZThk entry; as above, a mismatch shows a
                    // message and returns without saving.
                    string[] thk1 = ZThk.Text.Split(';');
                    string[] prfthk = ZPrfThk.Text.Split(';');
                    if (thk1.Length != prfthk.Length)
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoZPrfThkError"]);
                        return;
                    }

                    if (string.IsNullOrEmpty(CurvePRFB.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoCurvePRFBError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(CurvePrfThk.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoCurvePRFTHKError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(BevelEdgeSTARTANGLE.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgeSTARTANGLEError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(BevelEdgeENDANGLE.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgeENDANGLEError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(BevelEdgePRFWS.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgePRFWSError"]);
                        return;
                    }
                    if (string.IsNullOrEmpty(BevelEdgeThk.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgeThkError"]);
                        return;
                    }

                    if (string.IsNullOrEmpty(BevelEdgeWidth.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgeWidthError"]);
                        return;
                    }
                    // Bevel-edge thickness and width lists are compared entry by entry count, like
                    // the Z lists above.
                    string[] thklist = BevelEdgeThk.Text.Split(';');
                    string[] Width = BevelEdgeWidth.Text.Split(';');
                    // Unlike the Z-list checks, this branch has no return, so after the message
                    // the remaining checks and the writes below still run.
                    if (thklist.Length != Width.Length)
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgeWidthError"]);
                    }
                    if (string.IsNullOrEmpty(BevelEdgePrfThk.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgePrfThkError"]);
                        return;
                    }
                    // This count check compares BevelEdgePrfThk against BevelEdgeWidth rather than
                    // against BevelEdgeThk. It also continues after its message.
                    string[] PrfThk = BevelEdgePrfThk.Text.Split(';');
                    string[] Width1 = BevelEdgeWidth.Text.Split(';');
                    if (PrfThk.Length != Width1.Length)
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoBevelEdgeWidthError"]);
                    }
                    // Writes only change `_yaml` in memory. A later tab that fails its checks
                    // returns before `_yaml.Save()`, so the stored settings stay unchanged even
                    // though these keys were already set.
                    _yaml["MPRCheckSum"] = MPRCheckSum.Text;
                    _yaml["MPR220"] = MPR220.Text;
                    _yaml["FolderFullPath"] = FolderFullPath.Text;
                    _yaml["OrderPath"] = OrderPath.Text;
                    _yaml["APIUrlPDM"] = APIUrlPDM.Text;
                    _yaml["PDMprefix"] = PDMprefix.Text;
                    _yaml["APIUrlERP"] = APIUrlERP.Text;
                    _yaml["ERPprefix"] = ERPprefix.Text;
                    _yaml["ZPRFNAME"] = ZPRFNAME.Text;
                    _yaml["ZThk"] = ZThk.Text;
                    _yaml["ZWidth"] = ZWidth.Text;
                    _yaml["CurvePRFB"] = CurvePRFB.Text;
                    // The key is "CurvePRFTHK" while the field is CurvePrfThk; code reading this
                    // setting must use the key as written here.
                    _yaml["CurvePRFTHK"] = CurvePrfThk.Text;
                    _yaml["ZPrfThk"] = ZPrfThk.Text;
                    _yaml["BevelEdgePrfThk"] = BevelEdgePrfThk.Text;
                    _yaml["BevelEdgeSTARTANGLE"] = BevelEdgeSTARTANGLE.Text;
                    _yaml["BevelEdgeENDANGLE"] = BevelEdgeENDANGLE.Text;
                    _yaml["BevelEdgePRFWS"] = BevelEdgePRFWS.Text;
                    _yaml["BevelEdgeThk"] = BevelEdgeThk.Text;
                    _yaml["BevelEdgeWidth"] = BevelEdgeWidth.Text;
                    // bool.ToString stores "True" or "False".
                    _yaml["Publish"] = chkPublish.Checked.ToString();
                    // Effectivedays is written as typed, with no emptiness or number check.
                    _yaml["Effectivedays"] = txtEffectivedays.Text;
                }
                if (xtraTabPage2.PageVisible)
                {
                    // The BOM script is required whenever its tab is visible.
                    if (string.IsNullOrEmpty(talvafenBomScript.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NosuonBomScriptError"]);
                        return;
                    }
                    // Up to 50 BomData records are fetched as sample input for a trial run of the
                    // script. This list is reused below for the T_C_BomDatas rule check.
                    var bomDatas = await _bomDatasAppService.GetListAsync(new GetBomDatasInput { MaxResultCount = 50 });
                    Dictionary<string, object> dicls = new Dictionary<string, object>();
                    int k = 0;
                    // Each DTO is copied by reflection into an ExpandoObject, so the script sees
                    // every public property by name plus the extra IsPDM flag.
                    foreach (var dto in bomDatas.Items)
                    {
                        k++;
                        var queryClsProperties = dto.GetType().GetProperties();
                        //1. 创建expando对象（动态对象）
                        dynamic queryData = new ExpandoObject();
                        //2. 将动态对象强制转换为字典，通过字典再动态添加属性
                        IDictionary<string, object> queryDataDic = queryData as IDictionary<string, object>;
                        //3. 针对对象dto的每一个属性依次赋值
                        foreach (var current in queryClsProperties)
                        {
                            //每个属性的名字
                            var key = current.Name;
                            //每个属性的值
                            var val = current.GetValue(dto);
                            //4.动态添加属性名称和属性值
                            queryDataDic.Add(key, val);
                        }
                        // IsPDM alternates by position. Record 1 gets false, record 2 true, record
                        // 3 false. Dictionary keys are the positions "1", "2", "3".
                        queryData.IsPDM = k % 2 == 0;
                        dicls.Add(k.ToString(), queryData);
                    }
                    // With no records the script is not executed at all, and the block goes on to
                    // store the script text unchecked.
                    if (dicls.Values.Count() == 0)
                    {
                        var msg = L["CustomizeProject::Permission:TalvafenBomScriptDateError"].ToString();
                    }
                    else
                    {
                        try
                        {
                            // 这里把字典对象传入到脚本引擎中
                            dynamic ruleResult = _scriptService.VarLoadCode(talvafenBomScript.Text).ExecuteScript(dicls);

                            // 遍历集合对象（返回值可能对应多个规则）
                            foreach (var rule in ruleResult.list)
                            {
                                // A returned rule is checked only when Msg, Table and rule are
                                // non-empty and MaxCnt is zero or more; other entries are skipped
                                // without a message. These are dynamic members, so a rule object
                                // lacking one throws at run time and lands in the catch for the
                                // script.
                                if (!string.IsNullOrEmpty(rule.Msg) && !string.IsNullOrEmpty(rule.Table) && !string.IsNullOrEmpty(rule.rule) && rule.MaxCnt >= 0)
                                {
                                    // Table must be one of the six BOM table names. Any other name
                                    // shows the name in a message and stops the save before
                                    // `_yaml.Save()`.
                                    if (rule.Table.ToString() != "T_C_BomOrders" && rule.Table.ToString() != "T_C_BomDatas" && rule.Table.ToString() != "T_C_BomData2s" && rule.Table.ToString() != "T_C_BomDetails" && rule.Table.ToString() != "T_C_BomData3s" && rule.Table.ToString() != "T_C_BomProducts")
                                    {
                                        XtraMessageBox.Show((string)string.Format(L["CustomizeProject::Permission:TalvafenBomScriptTableError"].ToString(), rule.Table));
                                        return;
                                    }
                                    try
                                    {
                                        // The rule text is used as a DataTable.Select filter
                                        // expression against the named table.
                                        string select = rule.rule.ToString();
                                        // Each branch loads up to 50 rows of its table, turns them
                                        // into a DataTable with ModelHandler, and runs the filter.
                                        // The count only forces evaluation; a malformed expression
                                        // or unknown column throws into the catch below.
                                        if (rule.Table.ToString() == "T_C_BomOrders")
                                        {
                                            var Items = await _bomOrdersAppService.GetListAsync(new GetBomOrdersInput { MaxResultCount = 50 });
                                            var dt1 = ModelHandler<BomOrderDto>.FillDataTable(Items.Items.ToList());
                                            dt1.Select(select).Count();
                                        }
                                        else if (rule.Table.ToString() == "T_C_BomDatas")
                                        {
                                            // BomDatas reuses the records fetched above instead of
                                            // calling the service again.
                                            var dt1 = ModelHandler<BomDataDto>.FillDataTable(bomDatas.Items.ToList());
                                            dt1.Select(select).Count();
                                        }
                                        else if (rule.Table.ToString() == "T_C_BomData2s")
                                        {
                                            var Items = await _bomData2sAppService.GetListAsync(new GetBomData2sInput { MaxResultCount = 50 });
                                            var dt1 = ModelHandler<BomData2Dto>.FillDataTable(Items.Items.ToList());
                                            dt1.Select(select).Count();
                                        }
                                        else if (rule.Table.ToString() == "T_C_BomData3s")
                                        {
                                            var Items = await _bomData3sAppService.GetListAsync(new GetBomData3sInput { MaxResultCount = 50 });
                                            var dt1 = ModelHandler<BomData3Dto>.FillDataTable(Items.Items.ToList());
                                            dt1.Select(select).Count();
                                        }
                                        else if (rule.Table.ToString() == "T_C_BomDetails")
                                        {
                                            var Items = await _bomDetailsAppService.GetListAsync(new GetBomDetailsInput { MaxResultCount = 50 });
                                            var dt1 = ModelHandler<BomDetailDto>.FillDataTable(Items.Items.ToList());
                                            dt1.Select(select).Count();
                                        }
                                        else if (rule.Table.ToString() == "T_C_BomProducts")
                                        {
                                            var Items = await _bomProductsAppService.GetListAsync(new GetBomProductsInput { MaxResultCount = 50 });
                                            var dt1 = ModelHandler<BomProductDto>.FillDataTable(Items.Items.ToList());
                                            dt1.Select(select).Count();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The message shows the failing rule text followed by the
                                        // exception text, and the save stops before
                                        // `_yaml.Save()`.
                                        XtraMessageBox.Show((string)(string.Format(L["CustomizeProject::Permission:TalvafenBomScriptruleError"].ToString(), rule.rule) + ex.Message));
                                        return;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Catches failures from loading or running the script and from reading
                            // its result list. The save stops and the script is not stored.
                            XtraMessageBox.Show(L["CustomizeProject::Permission:TalvafenBomScriptError"].ToString() + ex.Message);
                            return;
                        }
                    }

                    // The script is stored only after it ran and every qualifying rule's filter
                    // evaluated without error.
                    _yaml["talvafenBomScript"] = talvafenBomScript.Text;
                }
                if (xtraTabPage4.PageVisible)
                {
                    if (string.IsNullOrEmpty(mergeGrooveRule.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NomergeGrooveRuleError"]);
                        return;
                    }
                    try
                    {
                        // The merge rule is trial-run against GetGrooves(). Its result is not
                        // inspected; only whether it throws decides if the rule is saved.
                        var resultScript = _scriptService.VarLoadCode(mergeGrooveRule.Text).ExecuteScript(GetGrooves());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:MergeGrooveRuleError"] + ex.Message);
                        return;
                    }

                    _yaml["mergeGrooveRule"] = mergeGrooveRule.Text;
                }
                if (xtraTabPage5.PageVisible)
                {
                    if (string.IsNullOrEmpty(analysisOfGrooveRule.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:NoanalysisOfGrooveRuleError"]);
                        return;
                    }
                    // The script is loaded outside the inner try, so a load failure goes to the
                    // outer catch. That shows the raw exception text instead of the localized rule
                    // error.
                    var scriptManager = _scriptService.VarLoadCode(analysisOfGrooveRule.Text);
                    try
                    {
                        // Unlike the merge rule, the analysis rule is tried against GetGroove().
                        var resultScript = scriptManager.ExecuteScript(GetGroove());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:AnalysisOfGrooveRuleError"] + ex.Message);
                        return;
                    }
                    _yaml["analysisOfGrooveRule"] = analysisOfGrooveRule.Text;
                }
                // Persists every value written above. This happens before the checksum tab, so a
                // failure there no longer undoes these settings.
                _yaml.Save();
                if (xtraTabPage6.PageVisible)
                {
                    // The root node with Id 0 lists the mandatory fields. The value in the first
                    // column of each of its children is collected.
                    var level0 = treeList1.Nodes.FirstOrDefault(n => n.Id == 0);
                    var mustlist = new List<string>();
                    foreach (var node in level0.Nodes)
                    {
                        mustlist.Add(node.GetValue(0).ToString());
                    }
                    var checklist = new List<string>();
                    // Under the root with Id 1, only checked children are collected as check
                    // fields.
                    var level1 = treeList1.Nodes.FirstOrDefault(n => n.Id == 1);
                    foreach (var node in level1.Nodes)
                    {
                        if (node.Checked)
                        {
                            checklist.Add(node.GetValue(0).ToString());
                        }
                    }
                    var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                    // Only the first record returned is used, so the code works with a single
                    // checksum set.
                    var update = _bomCheckSumSetAppService.GetListAsync(new GetBomCheckSumSetsInput()).Result.Items.FirstOrDefault();
                    string dt = "";
                    string userName = "";
                    if (update != null)
                    {
                        // Only a call with no current tenant changes a stored set. Under a tenant
                        // an existing set is left as is, with no message.
                        if (_currentTenant.Id == null)
                        {
                            {
                                userName = update.LastModifier;
                                var setDto = new BomCheckSumSetUpdateDto();
                                setDto.MustField = update.MustField;
                                setDto.CheckField = string.Join(",", checklist.ToArray());
                                dt = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                                // The update runs only when the comma-joined check fields differ
                                // from the stored ones. With stored "A,B" and A, B checked in the
                                // same order, nothing is written and the version stays. MustField
                                // is copied from the stored record, not from the tree.
                                if (update.CheckField != setDto.CheckField)
                                {
                                    userName = currentUser.UserName;
                                    setDto.LastModifier = userName;
                                    // A new version stamp is a 14-digit local time in
                                    // yyyyMMddHHmmss form, so every real change gets a new
                                    // version.
                                    setDto.CheckSumVersion = dt;
                                    await _bomCheckSumSetAppService.UpdateAsync(update.Id, setDto);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (_currentTenant.Id == null)
                        {
                            userName = currentUser.UserName;
                            var setDto = new BomCheckSumSetCreateDto();
                            // On first creation MustField comes from the tree. Children "Code" and
                            // "Name" give "Code,Name".
                            setDto.MustField = string.Join(",", mustlist.ToArray());
                            setDto.CheckField = string.Join(",", checklist.ToArray());
                            dt = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                            setDto.CheckSumVersion = dt;
                            setDto.LastModifier = userName;
                            await _bomCheckSumSetAppService.CreateAsync(setDto);
                        }
                        else
                        {
                            // A tenant with no stored set only sees this message; the tree reload
                            // and success notice below still run.
                            XtraMessageBox.Show("需要总部设置CheckSum设置！");
                        }
                    }
                    // Reloads the tree so it shows the stored set after a create or update.
                    treeListLoad();
                }
                // The notice appears only when no check returned early, so every visible tab
                // passed.
                Fentavan.iShare.Client.Forms.Shared.Helpers.ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                return;
            }
            catch (Exception ex)
            {
                // Exceptions not handled by the inner catches end here. The overlay is closed
                // before the message box so the box is not hidden behind it.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }
    }
}
