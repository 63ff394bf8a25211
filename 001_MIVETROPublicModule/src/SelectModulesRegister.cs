/*
 * Builds a static lookup of selection-popup definitions keyed by SelectPopupType, each a
 * SelectModulesInfo made of SQL text pieces and arrays of "column:name" pairs. Register empties
 * the shared Hashtable and adds the entries, splicing the current User's location, organization,
 * user ID, user code and IsSys flag, plus one system option, into the SQL strings at the moment it
 * runs. GetSelectModulesInfo fills the table on first use when it is empty and then returns the
 * stored entry. User-dependent text therefore stays as it was at the last Register call. Tokens
 * such as '##' and '#StoID' are left in the text; nothing in this file replaces them.
 */
using System;
using System.Collections;
using ClientSys;
using ClientUtility;

namespace MIVETRO.PublicModule
{
    /// <summary>
    /// Pure static holder: all three members are static and no instance state exists, so the table
    /// is shared by every caller in the process.
    /// </summary>
    public class SelectModulesRegister
    {
        /// <summary>
        /// Rebuilds ModulesInfoList from scratch. Many entries concatenate User.LocationID,
        /// User.OrganizationID, User.UserID, User.UserCode or User.IsSys, and one reads a system
        /// option, so this must run after those are set. Their values become part of the strings
        /// here and are not read again when an entry is later fetched.
        /// </summary>
        public static void Register()
        {
            // Hashtable.Add throws ArgumentException when a key already exists, so clearing first
            // is what lets Register run a second time and rebuild every entry with the current
            // User values instead of failing on the first key.
            ModulesInfoList.Clear();
            // Each Add pairs a key with a SelectModulesInfo built from, in order: a Chinese text,
            // a table name, a SELECT text, a filter text (here starting with " where"), an
            // ordering text (empty here), an array of "column:text" pairs whose left sides are
            // columns of the SELECT, and an array of "column:name" pairs. Here OrgID, OrgCode and
            // OrgName map to identical names, and the filter has no '##' search token.
            ModulesInfoList.Add(
                SelectPopupType.组织, new SelectModulesInfo("选择组织", "FOT_Organization",
                "select OrgID,OrgCode,OrgName from FOT_Organization",
                 " where IsDeleted = 0",
                "",
                    new[]
                 {
                        "OrgCode:类型代码",
                        "OrgName:类型名称"
                 },
                    new[]
                 {
                        "OrgID:OrgID",
                        "OrgCode:OrgCode",
                        "OrgName:OrgName"
                 }));
            // Same shape as 组织, but the generic ID, Code and Name columns of FOD_OrganizationType
            // are mapped to OrgTypeID, OrgTypeCode and OrgTypeName. Many entries below select the
            // same three generic columns and differ mainly in this right-hand side.
            ModulesInfoList.Add(
               SelectPopupType.组织类型, new SelectModulesInfo("选择组织类型", "FOD_OrganizationType",
               "Select ID,Code,Name from FOD_OrganizationType",
                " where IsDeleted = 0",
               "",
                   new[]
                {
                        "Code:类型代码",
                        "Name:类型名称"
                },
                   new[]
                {
                        "ID:OrgTypeID",
                        "Code:OrgTypeCode",
                        "Name:OrgTypeName"
                }));

            // Location types, generic ID/Code/Name mapped under the LocType prefix; only the
            // IsDeleted test filters rows.
            ModulesInfoList.Add(
               SelectPopupType.地点类型, new SelectModulesInfo("选择地点类型", "FOD_LocationType",
               "Select ID,Code,Name from FOD_LocationType",
                " where IsDeleted = 0",
               "",
                   new[]
                {
                        "Code:类型代码",
                        "Name:类型名称"
                },
                   new[]
                {
                        "ID:LocTypeID",
                        "Code:LocTypeCode",
                        "Name:LocTypeName"
                }));
            // Every undeleted location in any organization, with no user or search restriction;
            // the trailing space in the SELECT keeps it apart from " where" even if the filter
            // lost its leading space.
            ModulesInfoList.Add(
               SelectPopupType.地点, new SelectModulesInfo("选择地点", "FOT_Location",
               "Select LocID,LocCode,LocName from FOT_Location ",
                " where IsDeleted = 0", "",
                   new[]
                {
                        "LocCode:地点代码",
                        "LocName:地点名称"
                },
                   new[]
                {
                        "LocID:LocID",
                        "LocCode:LocCode",
                        "LocName:LocName"
                }));
            // Excludes the current user's own location by splicing User.LocationID after LocID<>
            // when Register runs. ShortName is aliased to LocName so the result pairs are the same
            // as in 地点. Because the SELECT already ends inside a WHERE clause, the filter text
            // starts with " and" instead of " where".
            ModulesInfoList.Add(
               SelectPopupType.地点简称, new SelectModulesInfo("选择地点", "FOT_Location",
               "Select LocID,LocCode,ShortName LocName from FOT_Location where LocID<>" + User.LocationID,
                " and IsDeleted = 0",
               "",
                   new[]
                {
                        "LocCode:地点代码",
                        "LocName:地点简称"
                },
                   new[]
                {
                        "LocID:LocID",
                        "LocCode:LocCode",
                        "LocName:LocName"
                }));
            // Filter and ordering texts are empty, so the whole query lives in the SELECT: the
            // current organization's locations (no IsDeleted test) unioned with one extra row
            // holding LocID -1 and '*' as code and name. Ordering by LocID puts the -1 row ahead
            // of any location with a non-negative ID. The "\n" is a plain newline inside the SQL.
            ModulesInfoList.Add(
                  SelectPopupType.本组织地点, new SelectModulesInfo("选择地点", "FOT_Location",
                  "select Loc.* from(\nSelect LocID,LocCode,LocName from FOT_Location where OrgID=" + User.OrganizationID + " union all select -1 LocID,'*' LocCode,'*' LocName) Loc order by LocID",
                   "", "",
                      new[]
                   {
                        "LocCode:地点代码",
                        "LocName:地点名称"
                   },
                      new[]
                   {
                        "LocID:LocID",
                        "LocCode:LocCode",
                        "LocName:LocName"
                   }));
            // Locations of the current organization only, with OrganizationID appended unquoted to
            // the filter; unlike 本组织地点 there is no '*' row and deleted locations are excluded.
            ModulesInfoList.Add(
              SelectPopupType.组织地点, new SelectModulesInfo("选择地点", "FOT_Location",
              "Select LocID,LocCode,LocName from FOT_Location ",
               " where IsDeleted = 0 and OrgID=" + User.OrganizationID, "",
                  new[]
               {
                        "LocCode:地点代码",
                        "LocName:地点名称"
               },
                  new[]
               {
                        "LocID:LocID",
                        "LocCode:LocCode",
                        "LocName:LocName"
               }));
            // Areas with ID, Code and Name mapped under the Area prefix; no search token, so the
            // list is only narrowed by IsDeleted.
            ModulesInfoList.Add(
            SelectPopupType.地区, new SelectModulesInfo("选择地区", "FOD_Area",
               "Select ID,Code,Name from FOD_Area ",
               " where IsDeleted = 0", "",
                   new[]
               {
                        "Code:地区代码",
                        "Name:地区名称"
               },
                   new[]
               {
                        "ID:AreaID",
                        "Code:AreaCode",
                        "Name:AreaName"
               }
                   ));
            // Regions, same pattern as 地区 with the Reg prefix.
            ModulesInfoList.Add(
            SelectPopupType.区域, new SelectModulesInfo("选择区域", "FOD_Region",
               "Select ID,Code,Name from FOD_Region ",
               " where IsDeleted = 0", "",
                   new[]
               {
                        "Code:区域代码",
                        "Name:区域名称"
               },
                   new[]
               {
                        "ID:RegID",
                        "Code:RegCode",
                        "Name:RegName"
               }
                   ));
            // Storage condition shared by 仓库 and 本地点仓库_权限, so it has to be built before both Adds.
            // This default, kept for IsSys users, only requires the storage to be linked to the
            // current location through FOR_LocationStorage.
            string StoStr1 = " FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID='" + User.LocationID + "')";
            if (!User.IsSys)
            {
                // Users without IsSys must also own a FOR_UserStorage row. FOR_UserStorage is
                // left-joined in the SELECT, and testing its UserID here keeps only joined rows
                // for this user. Example: UserID 7 at LocationID 3 sees a storage only if
                // FOR_UserStorage has (7, StoID) and FOR_LocationStorage has (3, StoID).
                StoStr1 = " FOR_UserStorage.UserID=" + User.UserID + " and FOR_UserStorage.StoID in (select StoID from FOR_UserStorage where FOR_UserStorage.UserID=" + User.UserID + ") and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + User.LocationID + ")";
            }
            // Joins FOR_UserStorage and FOD_StorageType onto FOT_Storage. DISTINCT folds the
            // repeats the user join produces: in the IsSys branch nothing filters FOR_UserStorage,
            // so a storage assigned to three users would otherwise appear three times. Closed
            // storages are dropped in the SELECT and deleted ones in the filter, which also
            // matches the '##' token against StoCode. GradeName is returned with the storage.
            ModulesInfoList.Add(
                  SelectPopupType.仓库, new SelectModulesInfo("选择仓库", "FOT_Storage",
                  "Select DISTINCT FOT_Storage.StoID,StoCode,StoName,GradeName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID   where " + StoStr1 + " and FOT_Storage.IsClosed=0 ",
                  "  and FOT_Storage.IsDeleted = 0 and FOT_Storage.StoCode like '%##%'", "",
                      new[]
                  {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
                  },
                      new[]
                  {
                        "StoID:StoID",
                        "GradeName:GradeName",
                        "StoName:StoName",
                        "StoCode:StoCode"

                  }));
            // Open, unlocked, undeleted storages of any location with no user or location
            // restriction and no search token.
            ModulesInfoList.Add(
               SelectPopupType.共享仓库, new SelectModulesInfo("选择仓库", "FOT_Storage",
               "Select FOT_Storage.StoID,StoCode,StoName  from FOT_Storage where FOT_Storage.IsClosed=0 and FOT_Storage.IsLocked=0","  and FOT_Storage.IsDeleted = 0 ", "",
                   new[]
               {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
               },
                   new[]
               {
                        "StoID:StoID",
                        "StoCode:StoCode",
                        "StoName:StoName"
               }));
            // Open storages linked to the current location, with no user restriction. The search
            // token is tested against StoCode with LIKE and against StoName with = on the same
            // pattern text.
            ModulesInfoList.Add(
               SelectPopupType.本地点仓库, new SelectModulesInfo("选择仓库", "FOT_Storage",
               "Select FOT_Storage.StoID,StoCode,StoName  from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID   where FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID='" + User.LocationID + "')   and FOT_Storage.IsClosed=0",
                "  and FOT_Storage.IsDeleted = 0 and (StoCode LIKE '%##%' OR StoName='%##%') ", "",
                   new[]
               {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
               },
                   new[]
               {
                        "StoID:StoID",
                        "StoCode:StoCode",
                        "StoName:StoName"
               }));

            // Same SELECT and StoStr1 condition as 仓库, but GradeName is neither selected nor
            // returned, and the result pairs list StoID, StoCode, StoName.
            ModulesInfoList.Add(
               SelectPopupType.本地点仓库_权限, new SelectModulesInfo("选择仓库", "FOT_Storage",
               "Select DISTINCT FOT_Storage.StoID,StoCode,StoName  from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID   where " + StoStr1 + "   and FOT_Storage.IsClosed=0 ",
                 "  and FOT_Storage.IsDeleted = 0 and FOT_Storage.StoCode like '%##%' ", "",
                   new[]
               {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
               },
                   new[]
               {
                        "StoID:StoID",
                        "StoCode:StoCode",
                        "StoName:StoName"
               }));
            // Storages whose location has LocTypeID 1. FOT_Location is left-joined, but testing
            // its LocTypeID in the filter discards storages with no matching location. There is no
            // IsClosed test here.
            ModulesInfoList.Add(
              SelectPopupType.总部仓库, new SelectModulesInfo("选择仓库", "FOT_Storage",
              "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOT_Location on FOT_Storage.LocID=FOT_Location.LocID ",
               " where FOT_Location.LocTypeID=1 and FOT_Storage.IsDeleted = 0  and FOT_Storage.StoCode like '%##%'", "",
                  new[]
              {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
              },
                  new[]
              {
                        "StoID:StoID",
                        "StoCode:StoCode",
                        "StoName:StoName"
              }
             ));
            // Open, undeleted storages flagged IsIn = 1, from any location; StoTypeID is selected
            // but appears in neither pair array.
            ModulesInfoList.Add(
              SelectPopupType.调拨仓库, new SelectModulesInfo("选择仓库", "FOT_Storage",
              "Select FOT_Storage.StoID,StoCode,StoName,StoTypeID from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID   where FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0  and FOT_Storage.IsIn = 1 ",
               "  and FOT_Storage.IsDeleted = 0 ", "",
                  new[]
              {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
              },
                  new[]
              {
                        "StoID:StoID",
                        "StoCode:StoCode",
                        "StoName:StoName"
              }));
            // Every open, undeleted storage with no location, user or search restriction.
            ModulesInfoList.Add(
              SelectPopupType.仓库_ALL, new SelectModulesInfo("选择仓库", "FOT_Storage",
              "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage where FOT_Storage.IsClosed=0 ",
               "  and FOT_Storage.IsDeleted = 0 ", "",
                  new[]
              {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
              },
                  new[]
              {
                        "StoID:StoID",
                        "StoCode:StoCode",
                        "StoName:StoName"
              }));
            // Storage types under the StoType prefix, filtered only by IsDeleted.
            ModulesInfoList.Add(
            SelectPopupType.仓库类型, new SelectModulesInfo("选择仓库类型", "FOD_StorageType",
               "Select ID,Code,Name from FOD_StorageType ",
               " where IsDeleted = 0 ",
               "", new[]
               {
                        "Code:类型代码",
                        "Name:类型名称"
               },
               new[]
               {
                        "ID:StoTypeID",
                        "Code:StoTypeCode",
                        "Name:StoTypeName"
               }));
            // Accounting courses of the current location. The token is matched by LIKE against
            // Code or by = against Name, and ORDER BY Code sits at the end of the filter text,
            // while the ordering argument stays empty.
            ModulesInfoList.Add(
             SelectPopupType.会计科目, new SelectModulesInfo("选择会计科目", "FAD_AccountingCourse",
                "Select ID,Code,Name from FAD_AccountingCourse ",
                " where IsDeleted = 0 and LocID=" + User.LocationID + "  and (Code LIKE '%##%' or Name = '##') order by Code ",
                 "", new[]
                {
                        "Code:科目代码",
                        "Name:科目名称"
                },
                 new[]
                {
                           "ID:AccCourseID",
                           "Code:AccCourseCode",
                           "Name:AccCourseName"
                }));
            // Bank accounts of the current location where IsEnable equals the string 'True',
            // ordered inside the filter text. HelpCode is shown as a column but not returned.
            ModulesInfoList.Add(
               SelectPopupType.银行账户, new SelectModulesInfo("选择银行账户", "FAT_BankAccount",
                  "Select BankAccID,BankAccCode,BankAccName,HelpCode from FAT_BankAccount ",
                  " where  LocID=" + User.LocationID + "  and IsEnable='True'  order by BankAccCode ",
                   "", new[]
                  {
                        "BankAccCode:银行账户代码",
                        "BankAccName:银行账户名称",
                        "HelpCode:助记码",
                  },
                   new[]
                  {
                        "BankAccID:BankAccID",
                        "BankAccCode:BankAccCode",
                        "BankAccName:BankAccName"
                  }));
            // Brand condition for 商品品牌 and 商品品牌new. "1=1" is always true and is a complete
            // condition, so it can follow "where" unchanged and IsSys users see every brand.
            string Brand = "1=1";
            if (!User.IsSys)
            {
                // Non-IsSys users see only brand IDs listed for them in FOR_UserBrand. This tests
                // ID because it runs against FGD_Brand itself; Brand1 further down tests BrandID
                // for goods tables.
                Brand = " ID in(select braid from FOR_UserBrand where UserID='" + User.UserID + "')";
            }
            // The inner SELECT applies the brand condition, then a union all adds a synthetic row
            // with ID -1, '*' in Code, Name and HelpCode and IsDeleted 0. That row passes the
            // outer IsDeleted = 0 test whatever the user's brand rights. The derived table is
            // aliased FGD_Brand so the filter can use bare column names. The token is matched by
            // LIKE on HelpCode or by = on Name.
            ModulesInfoList.Add(
             SelectPopupType.商品品牌, new SelectModulesInfo("选择商品品牌", "FGD_Brand",
                "select FGD_Brand.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_Brand where " + Brand + " union all select -1 ID,'*' Code,'*' Name, '*' HelpCode,0 IsDeleted) FGD_Brand "
                , " where IsDeleted = 0  and (HelpCode LIKE '%##%' or Name = '##')", "",
                     new[]
                {
                       "Code:品牌代码",
                       "Name:品牌名称",
                       "HelpCode:助记码"
                },
                     new[]
                {
                           "ID:BrandID",
                           "Code:BrandCode",
                           "Name:BrandName",
                           "HelpCode:BrandHelpCode"
                }));
            // Big types with the same synthetic -1/'*' row and no brand restriction. This entry
            // and 商品大类 below are identical in query and mapping, both returning BBTypeID and its
            // code, name and help code.
            ModulesInfoList.Add(
              SelectPopupType.商品大类_级联, new SelectModulesInfo("选择商品大类", "FGD_BrandBigType",
                 "select FGD_BrandBigType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandBigType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandBigType ",
                 " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                  new[]
                 {
                       "Code:大类代码",
                       "Name:大类名称",
                       "HelpCode:助记码"
                 },
                  new[]
                 {
                           "ID:BBTypeID",
                           "Code:BBTypeCode",
                           "Name:BBTypeName",
                           "HelpCode:BBTypeHelpCode"
                 }));
            // Mid types narrowed by the parent token #BBTypeID. The synthetic '*' row carries
            // BBTypeID 0, so it meets "BBTypeID <= 0" and survives whatever parent is chosen; real
            // rows with a null or non-positive parent survive too. Example: if #BBTypeID is
            // replaced by 12, mid types under big type 12 plus the '*' row remain.
            ModulesInfoList.Add(
             SelectPopupType.商品中类_级联, new SelectModulesInfo("选择商品中类", "FGD_BrandMidType",
                "select FGD_BrandMidType.* from (Select ID,Code,Name,HelpCode,BBTypeID,IsDeleted from FGD_BrandMidType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 BBTypeID,0 IsDeleted) FGD_BrandMidType ",
                " where IsDeleted = 0  and (HelpCode LIKE '%##%' or Name = '##')  and (BBTypeID=#BBTypeID or BBTypeID is null or BBTypeID <= 0)", "",
                 new[]
                {
                       "Code:中类代码",
                       "Name:中类名称",
                       "HelpCode:助记码"
                },
                 new[]
                {
                           "ID:BMTypeID",
                           "Code:BMTypeCode",
                           "Name:BMTypeName",
                           "HelpCode:BMTypeHelpCode"
                }));
            // Small types narrowed by #BMTypeID in the same way. The synthetic row has BMTypeID 0
            // and is kept for any parent value.
            ModulesInfoList.Add(
             SelectPopupType.商品小类_级联, new SelectModulesInfo("选择商品小类", "FGD_BrandSmallType",
                "select FGD_BrandSmallType.* from (Select ID,Code,Name,HelpCode,BMTypeID,IsDeleted from FGD_BrandSmallType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 BMTypeID,0 IsDeleted) FGD_BrandSmallType ",
              " where IsDeleted = 0   and (HelpCode LIKE '%##%' or Name = '##') and (BMTypeID=#BMTypeID or BMTypeID is null or BMTypeID <= 0)", "",
                 new[]
                {
                       "Code:小类代码",
                       "Name:小类名称",
                       "HelpCode:助记码"
                },
                 new[]
                {
                           "ID:BSTypeID",
                           "Code:BSTypeCode",
                           "Name:BSTypeName",
                           "HelpCode:BSTypeHelpCode"
                }));
            // Sizes with the synthetic -1/'*' row but no search token, so every undeleted size
            // plus '*' is listed.
            ModulesInfoList.Add(
               SelectPopupType.尺寸, new SelectModulesInfo("选择尺寸", "FGD_GoodsSize",
                  "select FGD_GoodsSize.* from (Select ID,Code,Name,IsDeleted from FGD_GoodsSize union all select -1 ID,'*' Code,'*' Name,0 IsDeleted) FGD_GoodsSize ",
                 " where IsDeleted = 0 ", "",
                    new[]
                   {
                       "Code:尺寸代码",
                       "Name:尺寸名称"
                   },
                    new[]
                   {
                           "ID:SizeID",
                           "Code:SizeCode",
                           "Name:SizeName"
                   }));
            // Size groups searched by HelpCode (LIKE) or Name (=), returned under the SizeGroup
            // prefix with the help code included.
            ModulesInfoList.Add(
               SelectPopupType.尺码组, new SelectModulesInfo("选择尺码组", "FGD_GoodsSizeGroup",
                  "Select ID,Code,Name,HelpCode from FGD_GoodsSizeGroup ",
                  " where IsDeleted = 0 and  (HelpCode LIKE '%##%' or Name = '##')", "",
                   new[]
                   {
                       "Code:组代码",
                       "Name:组名称",
                       "HelpCode:助记码"
                   },
                   new[]
                   {
                           "ID:SizeGroupID",
                           "Code:SizeGroupCode",
                           "Name:SizeGroupName",
                          "HelpCode:SizeGroupHelpCode"
                   }));
            // Reads FGR_GoodsGroupSize and returns SizeID, SizeCode and SizeName; GroupID and
            // ShowOrder are selected but not returned.
            ModulesInfoList.Add(
               SelectPopupType.尺寸组, new SelectModulesInfo("选择尺码", "FGR_GoodsGroupSize",
               "select GroupID,SizeID,SizeCode,SizeName,ShowOrder from FGR_GoodsGroupSize ",
                " where IsDeleted = 0 and Code LIKE '%##%'", "",
                  new[]
               {
                        "SizeCode:代码",
                        "SizeName:名称"
               },
                  new[]
               {
                        "SizeID:SizeID",
                        "SizeCode:SizeCode",
                        "SizeName:SizeName"
               }));
            // From here through 商品属性3 the entries share one shape: ID, Code, Name and HelpCode
            // from one table, IsDeleted = 0, the token matched by LIKE on HelpCode or by = on
            // Name, and all four columns returned under a type-specific prefix, here Series.
            ModulesInfoList.Add(
               SelectPopupType.系列, new SelectModulesInfo("选择系列", "FGD_SeriesType",
               "Select ID,Code,Name,HelpCode from FGD_SeriesType ",
               " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                   new[]
               {
                        "Code:系列代码",
                        "Name:系列名称",
                        "HelpCode:助记码"
               },
                   new[]
               {
                           "ID:SeriesID",
                           "Code:SeriesCode",
                           "Name:SeriesName",
                          "HelpCode:SeriesHelpCode"
               }));
            // Post seasons in the same four-column shape, PostSeason prefix.
            ModulesInfoList.Add(
              SelectPopupType.发布季, new SelectModulesInfo("选择发布季", "FGD_PostSeasonType",
                "Select ID,Code,Name,HelpCode from FGD_PostSeasonType ",
                " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                 new[]
                  {
                        "Code:发布季代码",
                        "Name:发布季名称",
                        "HelpCode:助记码"
                  },
                 new[]
                  {
                           "ID:PostSeasonID",
                           "Code:PostSeasonCode",
                           "Name:PostSeasonName",
                          "HelpCode:PostSeasonHelpCode"
                  }));
            // Decades in the same shape, Decade prefix.
            ModulesInfoList.Add(
              SelectPopupType.年代, new SelectModulesInfo("选择年代", "FGD_DecadeType",
                 "Select ID,Code,Name,HelpCode from FGD_DecadeType ",
                 " where IsDeleted = 0 and (HelpCode LIKE '%##%'or  Name = '##')", "",
                  new[]
                 {
                        "Code:年代代码",
                        "Name:年代名称",
                        "HelpCode:助记码"
                 },
                  new[]
                 {
                           "ID:DecadeID",
                           "Code:DecadeCode",
                           "Name:DecadeName",
                          "HelpCode:DecadeHelpCode"
                 }));
            // Seasons in the same shape, Season prefix.
            ModulesInfoList.Add(
               SelectPopupType.季节, new SelectModulesInfo("选择季节", "FGD_SeasonType",
                  "Select ID,Code,Name,HelpCode from FGD_SeasonType ",
                  " where IsDeleted = 0 and (HelpCode LIKE '%##%'or Name = '##')", "",
                   new[]
                  {
                        "Code:季节代码",
                        "Name:季节名称",
                        "HelpCode:助记码"
                  },
                   new[]
                  {
                           "ID:SeasonID",
                           "Code:SeasonCode",
                           "Name:SeasonName",
                          "HelpCode:SeasonHelpCode"
                  }));
            // Genders in the same shape, Gender prefix.
            ModulesInfoList.Add(
             SelectPopupType.性别, new SelectModulesInfo("选择性别", "FGD_GenderType",
                "Select ID,Code,Name,HelpCode from FGD_GenderType ",
                " where IsDeleted = 0 and (HelpCode LIKE '%##%'or Name = '##')", "",
                 new[]
                {
                        "Code:性别代码",
                        "Name:性别名称",
                        "HelpCode:助记码"
                },
                 new[]
                {
                           "ID:GenderID",
                           "Code:GenderCode",
                           "Name:GenderName",
                          "HelpCode:GenderHelpCode"
                }));
            // Divisions in the same shape, Division prefix.
            ModulesInfoList.Add(
                SelectPopupType.事业部, new SelectModulesInfo("选择事业部", "FGD_DivisionType",
                   "Select ID,Code,Name,HelpCode from FGD_DivisionType ",
                   " where IsDeleted = 0 and (HelpCode LIKE '%##%'or Name = '##')", "",
                    new[]
                   {
                        "Code:事业部代码",
                        "Name:事业部名称",
                        "HelpCode:助记码"
                   },
                    new[]
                   {
                           "ID:DivisionID",
                           "Code:DivisionCode",
                           "Name:DivisionName",
                          "HelpCode:DivisionHelpCode"
                   }));
            // Channels in the same shape, Channel prefix.
            ModulesInfoList.Add(
               SelectPopupType.销售渠道, new SelectModulesInfo("选择销售渠道", "FGD_ChannelType",
                  "Select ID,Code,Name,HelpCode from FGD_ChannelType ",
                  " where IsDeleted = 0 and (HelpCode LIKE '%##%'or Name = '##')", "",
                   new[]
                  {
                        "Code:销售渠道代码",
                        "Name:销售渠道名称",
                        "HelpCode:助记码"
                  },
                   new[]
                  {
                           "ID:ChannelID",
                           "Code:ChannelCode",
                           "Name:ChannelName",
                          "HelpCode:ChannelHelpCode"
                  }));
            // Stories in the same shape, Story prefix.
            ModulesInfoList.Add(
              SelectPopupType.故事, new SelectModulesInfo("选择故事", "FGD_StoryType",
                 "Select ID,Code,Name,HelpCode from FGD_StoryType ",
                 " where IsDeleted = 0 and (HelpCode LIKE '%##%'or Name = '##')", "",
                  new[]
                 {
                        "Code:故事代码",
                        "Name:故事名称",
                        "HelpCode:助记码"
                 },
                  new[]
                 {
                           "ID:StoryID",
                           "Code:StoryCode",
                           "Name:StoryName",
                          "HelpCode:StoryHelpCode"
                 }));
            // Fabrics in the same shape; the table is FGT_Fabric rather than an FGD_ table, and
            // the prefix is Fabric.
            ModulesInfoList.Add(
             SelectPopupType.面料, new SelectModulesInfo("选择面料", "FGT_Fabric",
                "Select ID,Code,Name,HelpCode from FGT_Fabric ",
                " where IsDeleted = 0 and (HelpCode LIKE '%##%'or Name = '##')", "",
                 new[]
                {
                        "Code:面料代码",
                        "Name:面料名称",
                        "HelpCode:助记码"
                },
                 new[]
                {
                           "ID:FabricID",
                           "Code:FabricCode",
                           "Name:FabricName",
                          "HelpCode:FabricHelpCode"
                }));
            // Goods property tables 1 to 3 differ only in table and prefix. Here ID maps to
            // GoodsProperty1 with no ID suffix, while code, name and help code get Code, Name and
            // HelpCode suffixes.
            ModulesInfoList.Add(
               SelectPopupType.商品属性1, new SelectModulesInfo("商品属性", "FGD_GoodsProperty1",
                  "Select ID,Code,Name,HelpCode from FGD_GoodsProperty1 ",
                  " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                   new[]
                   {
                        "Code:代码",
                        "Name:名称",
                        "HelpCode:助记码"
                   },
                   new[]
                   {
                           "ID:GoodsProperty1",
                           "Code:GoodsProperty1Code",
                           "Name:GoodsProperty1Name",
                          "HelpCode:GoodsProperty1HelpCode"
                   }));
            // Second goods property table, same mapping pattern with GoodsProperty2.
            ModulesInfoList.Add(
               SelectPopupType.商品属性2, new SelectModulesInfo("商品属性", "FGD_GoodsProperty2",
                  "Select ID,Code,Name,HelpCode from FGD_GoodsProperty2 ",
                  " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                   new[]
                  {
                        "Code:代码",
                        "Name:名称",
                        "HelpCode:助记码"
                  },
                   new[]
                  {
                           "ID:GoodsProperty2",
                           "Code:GoodsProperty2Code",
                           "Name:GoodsProperty2Name",
                          "HelpCode:GoodsProperty2HelpCode"
                  }));
            // Third goods property table, same mapping pattern with GoodsProperty3.
            ModulesInfoList.Add(
               SelectPopupType.商品属性3, new SelectModulesInfo("商品属性", "FGD_GoodsProperty3",
                  "Select ID,Code,Name,HelpCode from FGD_GoodsProperty3 ",
                  " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                   new[]
                  {
                        "Code:代码",
                        "Name:名称",
                        "HelpCode:助记码"
                  },
                   new[]
                  {
                           "ID:GoodsProperty3",
                           "Code:GoodsProperty3Code",
                           "Name:GoodsProperty3Name",
                          "HelpCode:GoodsProperty3HelpCode"
                  }));
            // Selects every column of FOD_UnitType and also returns CSTypeID and UnitTypeID under
            // their own names. Those are also the names of the #CSTypeID and #UnitTypeID tokens in
            // 往来单位 and the 子账类型 entries. ID goes to RelTypeID.
            ModulesInfoList.Add(
               SelectPopupType.单位类型, new SelectModulesInfo("选择单位类型", "FOD_UnitType",
                   "Select * from FOD_UnitType ",
                  " where IsDeleted = 0 and Code like '%##%'", "",
                    new[]
                   {
                       "Code:类型代码",
                       "Name:类型名称"
                   },
                    new[]
                   {
                          "ID:RelTypeID",
                           "Code:RelTypeCode",
                           "Name:RelTypeName",
                           "CSTypeID:CSTypeID",
                           "UnitTypeID:UnitTypeID"
                   }));
            // Same query and mapping as 单位类型 but limited to CSTypeID = 1.
            ModulesInfoList.Add(
               SelectPopupType.客户类型, new SelectModulesInfo("选择客户类型", "FOD_UnitType",
               "Select * from FOD_UnitType ",
                " where CSTypeID = 1 and IsDeleted = 0 and Code like '%##%'", "",
                  new[]
               {
                        "Code:类型代码",
                        "Name:类型名称"
               },
                  new[]
               {
                          "ID:RelTypeID",
                           "Code:RelTypeCode",
                           "Name:RelTypeName",
                           "CSTypeID:CSTypeID",
                           "UnitTypeID:UnitTypeID"
               }));

            // POS types mapped under the UniType prefix; the next two entries read FOD_PosType2
            // and FOD_PosType3 in the same way.
            ModulesInfoList.Add(
               SelectPopupType.门店类型, new SelectModulesInfo("选择门店类型", "FOD_PosType",
               "Select ID,Code,Name from FOD_PosType ",
                " where IsDeleted = 0", "",
                  new[]
               {
           "Code:类型代码",
           "Name:类型名称"
               },
                  new[]
               {
           "ID:UniTypeID",
           "Code:UniTypeCode",
           "Name:UniTypeName"
               }));

            // Second POS type table, PosType2 prefix.
            ModulesInfoList.Add(
               SelectPopupType.门店类型2, new SelectModulesInfo("选择门店类型", "FOD_PosType2",
               "Select ID,Code,Name from FOD_PosType2 ",
                " where IsDeleted = 0", "",
                  new[]
               {
           "Code:类型代码",
           "Name:类型名称"
               },
                  new[]
               {
           "ID:PosType2ID",
           "Code:PosType2Code",
           "Name:PosType2Name"
               }));

            // Third POS type table, PosType3 prefix.
            ModulesInfoList.Add(
               SelectPopupType.门店类型3, new SelectModulesInfo("选择门店类型", "FOD_PosType3",
               "Select ID,Code,Name from FOD_PosType3 ",
                " where IsDeleted = 0", "",
                  new[]
               {
           "Code:类型代码",
           "Name:类型名称"
               },
                  new[]
               {
           "ID:PosType3ID",
           "Code:PosType3Code",
           "Name:PosType3Name"
               }));
            // Undeleted VIPs of the current organization, with OrganizationID quoted in the SQL;
            // no search token.
            ModulesInfoList.Add(
               SelectPopupType.会员, new SelectModulesInfo("选择会员", "FCT_VIP",
               "Select VIPID,VIPCode,VIPName from FCT_VIP ",
                " where IsDeleted = 0 and OrgID = '" + User.OrganizationID + "'", "",
                  new[]
               {
                        "VIPCode:VIP代码",
                        "VIPName:VIP名称"
               },
                  new[]
               {
                           "VIPID:VIPID",
                           "VIPCode:VIPCode",
                           "VIPName:VIPName"
               }));
            // Card types with ID > 0, so a row with ID 0 is left out here, while 会员卡类型 below keeps
            // it by using ID >= 0. The prefix is CarType.
            ModulesInfoList.Add(
               SelectPopupType.卡类型, new SelectModulesInfo("选择卡类型", "FCD_CardType",
               "Select ID,Code,Name from FCD_CardType ",
                " where IsDeleted = 0 and ID > 0", "",
                  new[]
               {
                        "Code:类型代码",
                        "Name:类型名称"
               },
                new[]
               {
                           "ID:CarTypeID",
                           "Code:CarTypeCode",
                           "Name:CarTypeName"
               }));
            // Contract months searched by MonthCode, returned under their own column names.
            ModulesInfoList.Add(
              SelectPopupType.合同月, new SelectModulesInfo("选择合同月", "BCT_ContractMonth",
                "Select MonthID,MonthCode,MonthName from BCT_ContractMonth ",
                 " where IsDeleted = 0 and MonthCode LIKE '%##%'", "",
               new[]
               {
           "MonthCode:代码",
           "MonthName:名称"
               },
               new[]
               {
           "MonthID:MonthID",
           "MonthCode:MonthCode",
           "MonthName:MonthName"
               }));
            // The SELECT opens "Select * from (" and the filter closes it with "))) Rel", so the
            // two strings only form one statement when joined in that order. Inside, a unit
            // qualifies if it is local and unshared, or shared by a location of the current
            // organization, and both cases require the #CSTypeID and #UnitTypeID tokens. The outer
            // query then matches '##' against HelpCode, RelCode or RelName. Default contact and
            // address come from top 1 subqueries, and View_RecAcc.Amount is returned as
            // BeforRecAmount.
            ModulesInfoList.Add(
               SelectPopupType.往来单位, new SelectModulesInfo("选择往来单位", "FOT_RelatedUnit",
                   @"Select * from ( Select Rel.RelID,Rel.RelCode,Rel.HelpCode,Rel.RelName,View_RecAcc.Amount RecAmount, (select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID left join View_RecAcc on View_RecAcc.SheetLocID=Rel.LocID and View_RecAcc.RelID=Rel.RelID "
                   , " where (Rel.isLocked = 0 and Rel.IsDeleted = 0 and ((Rel.LocID = '" + User.LocationID + "' and IsShare=0 and Rel.CSTypeID=#CSTypeID and Rel.UnitTypeID=#UnitTypeID) or (FOT_Location.OrgID='" + User.OrganizationID + "' and IsShare=1 and Rel.CSTypeID =#CSTypeID and Rel.UnitTypeID =#UnitTypeID)))) Rel where Rel.HelpCode like '%##%' or Rel.RelCode like '%##%' or Rel.RelName like '%##%' ", "",
                      new[]
                   {
                        "RelCode:代码",
                        "RelName:名称"
                   },
                      new[]
                   {
                           "RelID:RelID",
                           "RelCode:RelCode",
                           "RelName:RelName",
                           "ContactName:ContactName",
                           "AddressName:AddressName",
                           "RecAmount:BeforRecAmount"
                   }));
            // Customers with CSTypeID 1 or 3, unlocked and undeleted, at the current location
            // only, with the token tested against HelpCode, RelCode or RelName. CSTypeID 3 also
            // qualifies in the supplier entries, which accept 2 or 3.
            ModulesInfoList.Add(
               SelectPopupType.客户, new SelectModulesInfo("选择客户", "FOT_RelatedUnit",
               "Select RelID,RelCode,RelName,HelpCode from FOT_RelatedUnit ",
                " where IsLocked=0 and IsDeleted = 0 and (CSTypeID = 1 or CSTypeID = 3) and LocID = '" + User.LocationID + "' and (HelpCode like '%##%' or RelCode like '%##%' or RelName like '%##%')",
               "", new[]
               {
                           "RelCode:代码",
                           "RelName:名称",
                           "HelpCode:助记码"
               },
                  new[]
               {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode"
               }));
            // Same as 客户 with the added condition UnitSubTypeID = 5.
            ModulesInfoList.Add(                             //加盟商需求,客户基础加盟商类型
               SelectPopupType.加盟商, new SelectModulesInfo("选择加盟商", "FOT_RelatedUnit",
               "Select RelID,RelCode,RelName,HelpCode from FOT_RelatedUnit ",
                " where IsLocked=0 and IsDeleted = 0 and (CSTypeID = 1 or CSTypeID = 3) and UnitSubTypeID=5 and LocID = '" + User.LocationID + "' and (HelpCode like '%##%' or RelCode like '%##%' or RelName like '%##%')",
               "", new[]
               {
                           "RelCode:代码",
                           "RelName:名称",
                           "HelpCode:助记码"
               },
                  new[]
               {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode"
               }));
            // Extra supplier clause, empty unless system option "1021" reads "y" in any letter
            // case (ToLower) and the user lacks IsSys; when empty, the 供应商 filter is unchanged.
            string mystr = "";
            // When set, it restricts suppliers to RelIDs listed for this user in
            // FOR_UserRelatedUnit, and it is spliced right after "IsLocked=0" in the filter below.
            if (SysOptionManage.GetStringOption("1021").ToLower() == "y" && !User.IsSys) mystr = "and RelID in(select RelID from FOR_UserRelatedUnit where UserID='" + User.UserID + "') ";
            // Suppliers (CSTypeID 2 or 3) that belong to the current location or are shared
            // (IsShare=1) by any location of the current organization. The token covers HelpCode
            // and RelCode only, not RelName.
            ModulesInfoList.Add(
               SelectPopupType.供应商, new SelectModulesInfo("选择供应商", "FOT_RelatedUnit",
                  "Select RelID,RelCode,RelName,HelpCode from FOT_RelatedUnit ",
                  " where IsLocked=0" + mystr + " and IsDeleted = 0 and (CSTypeID = 2 or CSTypeID = 3) and (LocID = '" + User.LocationID + "' or  (IsShare=1 and LocID in (select LocID from FOT_Location where OrgID=" + User.OrganizationID + "))) and (HelpCode like '%##%' or RelCode like '%##%')",
                   "", new[]
                  {
                           "RelCode:代码",
                           "RelName:名称",
                           "HelpCode:助记码"
                  },
                  new[]
                  {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode"
               }));

            // The right join from FOR_UserRelatedUnit plus the UserID test keeps only suppliers
            // assigned to the current user, regardless of IsSys. OperateName is looked up per row
            // in BD_Dict by the unit's OperateType, and both OperateName and RebatesPercen are
            // returned.
            ModulesInfoList.Add(
              SelectPopupType.供应商_用户权限, new SelectModulesInfo("选择供应商", "FOT_RelatedUnit",
                 "Select FOT_RelatedUnit.RelID,RelCode,RelName,HelpCode,(select  Name from BD_Dict where TypeCode='5080002' and ID=FOT_RelatedUnit.OperateType) OperateName,RebatesPercen from FOT_RelatedUnit right join FOR_UserRelatedUnit on FOT_RelatedUnit.RelID=FOR_UserRelatedUnit.RelID",
                 " where IsLocked=0 and IsDeleted = 0 and (CSTypeID = 2 or CSTypeID = 3) and (LocID = '" + User.LocationID + "' or  (IsShare=1 and LocID in (select LocID from FOT_Location where OrgID=" + User.OrganizationID + "))) and UserID='" + User.UserID + "' and (HelpCode like '%##%' or RelCode like '%##%')",
                  "", new[]
                 {
                           "RelCode:代码",
                           "RelName:名称",
                           "HelpCode:助记码"
                 },
                 new[]
                 {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode",
           "OperateName:OperateName",
           "RebatesPercen:RebatesPercen"
               }));
            // Customers with CSTypeID 1 and UnitTypeID 2, either local and unshared or shared
            // within the current organization, and unlocked. ContactName and AddressName come from
            // the first default contact and address (top 1, IsDefault=1) but are not in the result
            // pairs. There is no search token.
            ModulesInfoList.Add(
               SelectPopupType.团购客户_地址_联系人, new SelectModulesInfo("选择客户", "FOT_RelatedUnit",
               "select Rel.RelID,Rel.RelCode,Rel.RelName,Rel.HelpCode,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",
                " where Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 2 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 2 and Rel.IsLocked=0))",
               "", new[]
               {
                        "RelCode:代码",
                        "RelName:名称"
               },
               new[]
               {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode"
               }));
            // Same as 团购客户_地址_联系人 but with UnitTypeID 1; contact and address are again selected
            // without being returned.
            ModulesInfoList.Add(
               SelectPopupType.分销客户_地址_联系人, new SelectModulesInfo("选择客户", "FOT_RelatedUnit",
                 "select Rel.RelID,Rel.RelCode,Rel.RelName,Rel.HelpCode,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",
              " where Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0)) ",
              "", new[]
              {
                        "RelCode:代码",
                        "RelName:名称"
              },
              new[]
              {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode"
              }));
            // Combines the two previous conditions: CSTypeID 1 with UnitTypeID 1 or 2, local and
            // unshared or shared within the organization.
            ModulesInfoList.Add(
             SelectPopupType.客户_地址_联系人, new SelectModulesInfo("选择客户", "FOT_RelatedUnit",
                "select Rel.RelID,Rel.RelCode,Rel.RelName,Rel.HelpCode,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",
              " where Rel.IsDeleted = 0 and ((((Rel.CSTypeID = 1 and Rel.UnitTypeID = 2) or (Rel.CSTypeID = 1 and Rel.UnitTypeID = 1)) and Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.IsLocked=0) or (((Rel.CSTypeID = 1 and Rel.UnitTypeID = 2) or (Rel.CSTypeID = 1 and Rel.UnitTypeID = 1)) and FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.IsLocked=0))",
              "", new[]
              {
                        "RelCode:代码",
                        "RelName:名称"
              },
              new[]
              {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode"
              }));

            // Sub-account types joined to FOD_UnitType through RelTypeID and filtered by the
            // #CSTypeID and #UnitTypeID tokens. Testing the left-joined FOD_UnitType columns drops
            // types that have no unit type row.
            ModulesInfoList.Add(
              SelectPopupType.子账类型All, new SelectModulesInfo("选择子账类型", "FAT_RelAccountType",
                  "Select FAT_RelAccountType.ID,FAT_RelAccountType.Name,FAT_RelAccountType.HelpCode,FOD_UnitType.CSTypeID,FOD_UnitType.UnitTypeID from FAT_RelAccountType left join FOD_UnitType on FOD_UnitType.ID = FAT_RelAccountType.RelTypeID ",
                  " where FOD_UnitType.CSTypeID=#CSTypeID and FOD_UnitType.UnitTypeID=#UnitTypeID",
                  "",
                  new[]
                  {
                        "HelpCode:助记码",
                        "Name:类型名称"
                  },
                 new[]
                 {
                           "ID:RelAccTypeID",
                           "Name:RelAccTypeName",
                           "HelpCode:RelAccTypeHelpCode"
                 }));

            // Same as 子账类型All with the extra condition IsPayment = 1.
            ModulesInfoList.Add(
             SelectPopupType.子账类型_IsPayment, new SelectModulesInfo("选择子账类型", "FAT_RelAccountType",
                 "Select FAT_RelAccountType.ID,FAT_RelAccountType.Name,FAT_RelAccountType.HelpCode,FOD_UnitType.CSTypeID,FOD_UnitType.UnitTypeID from FAT_RelAccountType left join FOD_UnitType on FOD_UnitType.ID = FAT_RelAccountType.RelTypeID",
                 " where IsPayment = 1 and FOD_UnitType.CSTypeID=#CSTypeID and FOD_UnitType.UnitTypeID=#UnitTypeID ",
                 "",
                 new[]
                 {
                        "HelpCode:助记码",
                        "Name:类型名称"
                 },
                new[]
                {
                           "ID:RelAccTypeID",
                           "Name:RelAccTypeName",
                           "HelpCode:RelAccTypeHelpCode"
                }));
            // Same rows as 分销客户_地址_联系人, but it shows help code and name and also returns
            // ContactName and AddressName.
            ModulesInfoList.Add(
               SelectPopupType.分销客户地址联系人, new SelectModulesInfo("选择分销客户_地址_联系人", "FOT_RelatedUnit",
                  "select Rel.RelID,Rel.RelCode,Rel.HelpCode,Rel.RelName,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",
              " where Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0)) ",
              "",
                  new[]
               {
                        "HelpCode:助记码",
                        "RelName:名称"
               },
                  new[]
               {
           "RelID:RelID",
           "RelCode:RelCode",
           "RelName:RelName",
           "HelpCode:RelHelpCode",
           "ContactName:ContactName",
           "AddressName:AddressName"
               }));
            // Addresses of one customer fixed by the #RelID token. The left join to
            // FOT_RelatedUnitAddress yields one row per address, or a single row with null address
            // columns if the customer has none.
            ModulesInfoList.Add(
              SelectPopupType.客户地址, new SelectModulesInfo("选择客户地址", "FOT_RelatedUnit",
                  "select Rel.RelID,Rel.RelCode,Rel.HelpCode,Rel.RelName,Address.AddressCode,Address.AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID Left Join FOT_RelatedUnitAddress Address on Address.RelID = Rel.RelID",
                  " where Rel.RelID=#RelID and Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0))",
                  "",
                  new[]
                  {
                        "HelpCode:助记码",
                        "AddressCode:代码",
                        "AddressName:地址"
                  },
                  new[]
                  {
                        "HelpCode:HelpCode",
                        "AddressCode:AddressCode",
                        "AddressName:AddressName"
                        }));
            // Contacts of one customer fixed by #RelID, built like 客户地址 with
            // FOT_RelatedUnitContact; returns HelpCode, ContactCode and ContactName.
            ModulesInfoList.Add(
              SelectPopupType.客户联系人, new SelectModulesInfo("选择客户联系人", "FOT_RelatedUnit",
                  "select Rel.RelID,Rel.RelCode,Rel.HelpCode,Rel.RelName,Contact.ContactCode,Contact.ContactName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID Left Join FOT_RelatedUnitContact Contact on Contact.RelID = Rel.RelID",
                  " where Rel.RelID=#RelID and Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0))",
                  "",
                  new[]
                  {
                        "HelpCode:助记码",
                        "ContactCode:代码",
                        "ContactName:联系人"
                  },
                  new[]
                  {
                        "HelpCode:HelpCode",
                        "ContactCode:ContactCode",
                        "ContactName:ContactName"
                  }));
            // Suppliers with CSTypeID 2 and UnitTypeID 1, unlocked, at the current location or
            // shared within the organization, searched by HelpCode only. The default contact and
            // address come back as RelContactName and RelAddressName.
            ModulesInfoList.Add(
             SelectPopupType.供应商_地址_联系人, new SelectModulesInfo("选择供应商", "FOT_RelatedUnit",
                 "select Rel.RelID,Rel.RelCode,Rel.RelName,Rel.HelpCode,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID ",
                 " where Rel.IsDeleted = 0 and Rel.CSTypeID = 2 and Rel.UnitTypeID = 1 and Rel.IsLocked=0 and Rel.HelpCode like '%##%' and (Rel.LocID=" + User.LocationID + " or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1))",
                 "",
                 new[]
                  {
                        "RelCode:代码",
                        "RelName:名称",
                        "HelpCode:助记码",
                        "ContactName:联系人",
                        "AddressName:地址"
                  },
                 new[]
                  {
                        "RelID:RelID",
                        "RelCode:RelCode",
                        "RelName:RelName",
                        "HelpCode:RelHelpCode",
                        "ContactName:RelContactName",
                        "AddressName:RelAddressName"
                  }));
            // Same as 供应商_地址_联系人, further limited to RelIDs assigned to the current UserID in
            // FOR_UserRelatedUnit, applied whether or not the user has IsSys.
            ModulesInfoList.Add(
               SelectPopupType.供应商_地址_联系人1, new SelectModulesInfo("选择供应商", "FOT_RelatedUnit",
                   "select Rel.RelID,Rel.RelCode,Rel.RelName,Rel.HelpCode,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID ",
                   " where Rel.IsDeleted = 0 and Rel.CSTypeID = 2 and Rel.UnitTypeID = 1 and Rel.IsLocked=0 and Rel.HelpCode like '%##%' and (Rel.LocID=" + User.LocationID + " or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1)) and rel.RelID in (select RelID from FOR_UserRelatedUnit where UserID=" + User.UserID + ")",
                   "",
                   new[]
                        {
                        "RelCode:代码",
                        "RelName:名称",
                        "HelpCode:助记码",
                        "ContactName:联系人",
                        "AddressName:地址"
                  },
                   new[]
                        {
                        "RelID:RelID",
                        "RelCode:RelCode",
                        "RelName:RelName",
                        "HelpCode:RelHelpCode",
                        "ContactName:RelContactName",
                        "AddressName:RelAddressName"
                        }));
            // Sale types searched by Code and returned under the SaleType prefix.
            ModulesInfoList.Add(
               SelectPopupType.销售类型, new SelectModulesInfo("选择销售类型", "BD_SaleType",
               "Select ID,Code,Name from BD_SaleType ",
                " where IsDeleted = 0 and Code like '%##%'", "",
                  new[]
               {
                        "Code:代码",
                        "Name:名称"
               },
               new[]
               {
           "ID:SaleTypeID",
           "Code:SaleTypeCode",
           "Name:SaleTypeName"
               }));
            // Move reasons; besides the MovReason-prefixed ID, code and name, it returns
            // FromStoType, ToStoType and IsMoveRequestSheet under their own names.
            ModulesInfoList.Add(
               SelectPopupType.移库原因, new SelectModulesInfo("选择移库原因", "BMD_MoveReason",
               "Select ID,Code,Name,FromStoType,ToStoType,IsMoveRequestSheet from BMD_MoveReason ",
                " where IsDeleted = 0 ", "",
                  new[]
               {
                        "Code:代码",
                        "Name:名称"
               },
                  new[]
               {
           "ID:MovReasonID",
           "Code:MovReasonCode",
           "Name:MovReasonName",
           "FromStoType:FromStoType",
           "ToStoType:ToStoType",
           "IsMoveRequestSheet:IsMoveRequestSheet"
               }));
            // Move types under the MoveType prefix; IsInOut is selected but not returned.
            ModulesInfoList.Add(
              SelectPopupType.移动类型, new SelectModulesInfo("选择移动类型", "BMD_MoveType",
               "Select ID,Code,Name,IsInOut from BMD_MoveType ",
                " where IsDeleted = 0 ", "",
                 new[]
               {
                        "Code:代码",
                        "Name:名称"
               },
                 new[]
               {
           "ID:MoveTypeID",
           "Code:MoveTypeCode",
           "Name:MoveTypeName"
               }));
            // Open POS of the current location. FOD_PosType is left-joined but none of its columns
            // are selected, and the filter starts with " and" because the SELECT already holds the
            // WHERE.
            ModulesInfoList.Add(
              SelectPopupType.门店, new SelectModulesInfo("选择门店", "FOT_Pos",
               "Select FOT_Pos.PosID,PosCode,PosName from FOT_Pos left join FOD_PosType on FOD_PosType.ID = FOT_Pos.PosTypeID where FOT_Pos.IsClosed=0 and FOT_Pos.LocID = '" + User.LocationID + "' ",
                " and FOT_Pos.IsDeleted = 0 ", "",
                 new[]
               {
                        "PosCode:代码",
                        "PosName:名称"

               },
                 new[]
               {
                        "PosID:PosID",
                        "PosCode:PosCode",
                        "PosName:PosName"
               }));
            // POS SELECT used only by 门店_权限; for IsSys users it lists every open POS at the
            // current location.
            string PosStr = " Select FOT_Pos.PosID,PosCode,PosName from FOT_Pos where FOT_Pos.IsClosed=0  and FOT_Pos.LocID = '" + User.LocationID + "' ";
            if (!User.IsSys)
            {
                // Others get only POS linked to their UserID in FOR_PosUser. Testing the
                // left-joined UserID discards unlinked POS.
                PosStr = " Select FOT_Pos.PosID,PosCode,PosName from FOT_Pos left join FOR_PosUser on FOR_PosUser.PosID = FOT_Pos.PosID where FOT_Pos.IsClosed=0 and FOR_PosUser.UserID =" + User.UserID + " and FOT_Pos.LocID = '" + User.LocationID + "' ";
            }
            // The whole SELECT is the prebuilt PosStr, which ends inside a WHERE clause, so the
            // filter continues with " and".
            ModulesInfoList.Add(
                SelectPopupType.门店_权限, new SelectModulesInfo("选择门店", "FOT_Pos",
                PosStr,
                 " and FOT_Pos.IsDeleted=0 ", "",
                 new[]
                {
                        "PosCode:代码",
                        "PosName:名称"

                },
                 new[]
                {
                        "PosID:PosID",
                        "PosCode:PosCode",
                        "PosName:PosName"
                }));
            // Active cards (CardStatusID 1) of active, undeleted VIPs in the current organization,
            // searched by card code. Points come from View_JF and the mobile number from FCT_VIP.
            // The "\n" and spaces inside the string are SQL whitespace. Because the filter tests
            // FCT_VIP columns, cards with no VIP row are dropped despite the left join.
            ModulesInfoList.Add(
            SelectPopupType.会员卡, new SelectModulesInfo("选择会员卡", "FCT_Card",
                 "Select FCT_Card.CardID,FCT_Card.CardCode,FCT_VIP.VIPID as VIPID,FCT_VIP.VIPCode as VIPCode,\n                FCT_VIP.VIPName as VIPName, View_JF.Point, FCT_VIP.Mobile from FCT_Card left join FCT_VIP on FCT_VIP.VIPID = FCT_Card.VIPID left join View_JF on View_JF.CardID=FCT_Card.CardID",
                 " where FCT_Card.IsDeleted = 0 and FCT_Card.CardStatusID = 1 and FCT_VIP.IsDeleted = 0 and FCT_VIP.Status=1 and FCT_VIP.OrgID = '" + User.OrganizationID + "' and FCT_Card.CardCode like '%##%' ",
                 "", new[]
                {
                        "CardCode:卡编号",
                        "VIPCode:VIP代码",
                        "VIPName:VIP名称"
                },
                 new[]
                {
                           "CardID:CardID",
                           "CardCode:CardCode",
                           "VIPCode:VIPCode",
                           "VIPName:VIPName",
                           "Point:Point",
                           "Mobile:Mobile"

                }));
            // Same as 会员卡, except the token is also matched against the VIP's mobile number and
            // VIP code.
            ModulesInfoList.Add(
           SelectPopupType.会员卡1, new SelectModulesInfo("选择会员卡", "FCT_Card",
                "Select FCT_Card.CardID,FCT_Card.CardCode,FCT_VIP.VIPID as VIPID,FCT_VIP.VIPCode as VIPCode,\n                FCT_VIP.VIPName as VIPName, View_JF.Point, FCT_VIP.Mobile from FCT_Card left join FCT_VIP on FCT_VIP.VIPID = FCT_Card.VIPID left join View_JF on View_JF.CardID=FCT_Card.CardID",
                " where FCT_Card.IsDeleted = 0 and FCT_Card.CardStatusID = 1 and FCT_VIP.IsDeleted = 0 and FCT_VIP.Status=1 and FCT_VIP.OrgID = '" + User.OrganizationID + "' and (FCT_Card.CardCode like '%##%' or FCT_VIP.Mobile like '%##%' or FCT_VIP.VIPCode like '%##%') ",
                "", new[]
               {
                        "CardCode:卡编号",
                        "VIPCode:VIP代码",
                        "VIPName:VIP名称"
               },
                new[]
               {
                           "CardID:CardID",
                           "CardCode:CardCode",
                           "VIPCode:VIPCode",
                           "VIPName:VIPName",
                           "Point:Point",
                           "Mobile:Mobile"

               }));
            // Card types with ID >= 0, aliased back to ID, Code and Name and returned under the
            // CardType prefix.
            ModulesInfoList.Add(
            SelectPopupType.会员卡类型, new SelectModulesInfo("选择会员卡类型", "FCD_CardType",
                   "Select FCD_CardType.ID  ID,FCD_CardType.Code Code,FCD_CardType.Name Name from FCD_CardType ",
                    " where FCD_CardType.IsDeleted = 0 and ID>=0 and FCD_CardType.Code like '%##%'", "",
                  new[]
                {
            "Code:类型代码",
             "Name:类型名称"
                },
                   new[]
                {
             "ID:CardTypeID",
             "Code:CardTypeCode",
             "Name:CardTypeName"
           }));
            // Brand condition for the goods entries. Unlike Brand it tests BrandID, the brand
            // column of FGT_GoodsGroup and FGT_Goods, and "1=1" keeps every brand for IsSys users.
            string Brand1 = "1=1";
            // No braces, so only the single assignment below depends on IsSys.
            if (!User.IsSys)
                Brand1 = " BrandID in(select braid from FOR_UserBrand where UserID='" + User.UserID + "')";
            // First entry using the longer constructor: after the two pair arrays come a second
            // SELECT on View_GoodsColorInfo, its filter with #StoID, #GoodsGroupID and #ColorID
            // tokens, and a third pair array of price, stock and purchase figures. The main list
            // holds styles with GoodsStatusID 0 that are undeleted and within Brand1, newest
            // OnLineDate first via the ordering argument. GSizeGID comes back as SizeGroupID.
            ModulesInfoList.Add(
              SelectPopupType.商品组, new SelectModulesInfo("选择商品", "FGT_GoodsGroup",
               "Select GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName, FGD_Brand.Name BrandName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID left join FGD_Brand on FGD_Brand.ID=FGT_GoodsGroup.BrandID ",
                " where FGT_GoodsGroup.GoodsStatusID=0 and FGT_GoodsGroup.IsDeleted = 0  and " + Brand1 + " and  FGT_GoodsGroup.HelpCode like '%##%'", "order by OnLineDate desc ",
                 new[]
               {
           "GoodsGroupCode:款号",
           "GoodsGroupName:描述",
           "HelpCode:助记码",
           "RelName:供应商",
           "BrandName:品牌",
           "Unit:单位"
               },
                 new[]
               {
           "GoodsGroupID:GoodsGroupID",
           "GoodsGroupCode:GoodsGroupCode",
           "GoodsGroupName:GoodsGroupName",
           "HelpCode:HelpCode",
           "ColorGroupID:ColorGroupID",
           "GSizeGID:SizeGroupID",
           "Unit:Unit" ,
           "RelID:RelID" ,
           "RelName:RelName"
               }
              , "select * from View_GoodsColorInfo ",
               " where StoID=#StoID and GoodsGroupID=#GoodsGroupID and ColorID=#ColorID ",
                 new[]
               {
              "GoodsID:GoodsID",
                "BalPrice:BalPrice",
                "BalQuantity:BalQuantity",
                "AdjBalQuantity:AdjBalQuantity",
                "BuyPrice:BuyPrice",
                "BuyDiscount:BuyDiscount",
                "Price:Price",
               "FristBuyDate:FristBuyDate",
               "FristBuyQuantity:FristBuyQuantity",
               "FristBuyPrice:FristBuyPrice",
               "LastBuyDate:LastBuyDate",
               "LastBuyQuantity:LastBuyQuantity",
               "LastBuyPrice:LastBuyPrice" ,
               "BuyCount:BuyCount"
               }));
            // Same style list but with an empty ordering argument. Its second query reads
            // FGT_Goods by #GoodsGroupID and #ColorID, with no storage token, and returns
            // GoodsGroupID, ColorID and Color.
            ModulesInfoList.Add(
              SelectPopupType.商品组条件无仓库, new SelectModulesInfo("选择商品", "FGT_GoodsGroup",
               "Select GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName, FGD_Brand.Name BrandName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID left join FGD_Brand on FGD_Brand.ID=FGT_GoodsGroup.BrandID ",
                " where FGT_GoodsGroup.GoodsStatusID=0 and FGT_GoodsGroup.IsDeleted = 0  and " + Brand1 + " and  FGT_GoodsGroup.HelpCode like '%##%'", "",
                 new[]
               {
           "GoodsGroupCode:款号",
           "GoodsGroupName:描述",
           "HelpCode:助记码",
           "RelName:供应商",
           "BrandName:品牌",
           "Unit:单位"
               },
                 new[]
               { "GoodsGroupID:GoodsGroupID",
                     "GoodsGroupCode:GoodsGroupCode",
                     "GoodsGroupName:GoodsGroupName",
                     "HelpCode:HelpCode",
                     "ColorGroupID:ColorGroupID",
                     "GSizeGID:SizeGroupID" ,
                     "RelID:RelID" ,
                     "RelName:RelName"
               }
              , "select * from FGT_Goods ",
               " where GoodsGroupID=#GoodsGroupID and ColorID=#ColorID ",
                 new[]
               {
           "GoodsGroupID:GoodsGroupID",
           "ColorID:ColorID" ,
           "Color:Color"
               }));
            // Styles of one supplier given by #RelID. FOT_GoodsDomain and WarehouseGoodsGroup are
            // both joined on the same #StoID token, so the returned domain and warehouse belong to
            // that storage. The second query adds warehouse ID and name to the View_GoodsColorInfo
            // figures through WarehouseGoodsGroup and FOD_Warehouse.
            ModulesInfoList.Add(
             SelectPopupType.商品组_供应商, new SelectModulesInfo("选择商品", "FGT_GoodsGroup",
              "Select FGT_GoodsGroup.GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName, FGD_Brand.Name BrandName,DomainID,FOT_Domain.Name DomainName,FGT_GoodsGroup.OperateType,w.WarehouseID,wh.Name WarehouseName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID left join FGD_Brand on FGD_Brand.ID=FGT_GoodsGroup.BrandID left join FOT_GoodsDomain on FOT_GoodsDomain.GoodsGroupID=FGT_GoodsGroup.GoodsGroupID and StoID=#StoID left join FOT_Domain on FOT_Domain.ID=DomainID left join WarehouseGoodsGroup w on w.GoodsGroupID=FGT_GoodsGroup.GoodsGroupID and w.stoID=#StoID left join FOD_Warehouse wh on w.WarehouseID=wh.ID",
               " where FGT_GoodsGroup.GoodsStatusID=0 and FGT_GoodsGroup.IsDeleted = 0 and FGT_GoodsGroup.RelID=#RelID and " + Brand1 + " and  FGT_GoodsGroup.HelpCode like '%##%'",
               "order by FGT_GoodsGroup.OnLineDate desc ",
                new[]
              {
                       "GoodsGroupCode:款号",
                       "GoodsGroupName:描述",
                       "HelpCode:助记码",
                       "BrandName:品牌",
                       "RelName:供应商",
                       "Unit:单位"
              },
                new[]
              {
                      "HelpCode:HelpCode",
                      "GoodsGroupID:GoodsGroupID",
                      "GoodsGroupCode:GoodsGroupCode",
                      "GoodsGroupName:GoodsGroupName",
                      "ColorGroupID:ColorGroupID",
                      "GSizeGID:SizeGroupID",
                      "Unit:Unit",
                      "RelID:RelID" ,
                      "RelName:RelName",
                      "DomainID:DomainID",
                      "DomainName:DomainName" ,
                      "OperateType:OperateType",
                      "WarehouseID:WarehouseID",
                      "WarehouseName:WarehouseName"
              }, "select a.*,c.ID WarehouseID,c.Name WarehouseName from View_GoodsColorInfo a left join WarehouseGoodsGroup b on a.StoID=b.stoID and a.GoodsGroupID=b.GoodsGroupID left join FOD_Warehouse c on b.WarehouseID=c.ID ",
               " where a.StoID=#StoID and a.GoodsGroupID=#GoodsGroupID and a.ColorID=#ColorID ",
                 new[]
               {
                "GoodsID:GoodsID",
                 "BalPrice:BalPrice",
                 "BalQuantity:BalQuantity",
                 "AdjBalQuantity:AdjBalQuantity",
                 "BuyPrice:BuyPrice",
                 "BuyDiscount:BuyDiscount",
                 "Price:Price",
               "FristBuyDate:FristBuyDate",
               "FristBuyQuantity:FristBuyQuantity",
               "FristBuyPrice:FristBuyPrice",
               "LastBuyDate:LastBuyDate",
               "LastBuyQuantity:LastBuyQuantity",
               "LastBuyPrice:LastBuyPrice" ,
               "BuyCount:BuyCount",
               "WarehouseID:WarehouseID",
               "WarehouseName:WarehouseName"
               }));

            // Colors belonging to the style's color group (#ColorGroupID) through
            // FGD_GoodsColorGroupMap, with ID returned as ColorID. The second query is the same
            // warehouse-enriched View_GoodsColorInfo lookup as 商品组_供应商, and it also maps OldStoID,
            // OldStoName and OldPrice.
            ModulesInfoList.Add(
              SelectPopupType.商品组颜色, new SelectModulesInfo("选择商品颜色", "FGT_GoodsGroup",
               "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID ",
                " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ", "",
                 new[]
               {
                        "Code:颜色代码",
                        "Name:颜色名称",
                        "HelpCode:助记码"
               },
                 new[]
               {
                        "HelpCode:ColorHelpCode",
                        "ID:ColorID",
                        "Code:ColorCode",
                        "Name:ColorName"
               }, "select a.*,c.ID WarehouseID,c.Name WarehouseName from View_GoodsColorInfo a left join WarehouseGoodsGroup b on a.StoID=b.stoID and a.GoodsGroupID=b.GoodsGroupID left join FOD_Warehouse c on b.WarehouseID=c.ID ",
               " where a.StoID=#StoID and a.GoodsGroupID=#GoodsGroupID and a.ColorID=#ColorID ",
                 new[]
               {
       "GoodsID:GoodsID",
                 "BalPrice:BalPrice",
                 "BalQuantity:BalQuantity",
                 "AdjBalQuantity:AdjBalQuantity",
                 "BuyPrice:BuyPrice",
                 "BuyDiscount:BuyDiscount",
                 "Price:Price",
               "FristBuyDate:FristBuyDate",
               "FristBuyQuantity:FristBuyQuantity",
               "FristBuyPrice:FristBuyPrice",
               "LastBuyDate:LastBuyDate",
               "LastBuyQuantity:LastBuyQuantity",
               "LastBuyPrice:LastBuyPrice" ,
               "BuyCount:BuyCount",
               "OldStoID:OldStoID",
                        "OldStoName:OldStoName" ,
                "OldPrice:OldPrice",
                 "WarehouseID:WarehouseID",
                 "WarehouseName:WarehouseName"
               }));
            // Sizes of the size group given by #GSizeGID, searched by SizeCode; only SizeID and
            // SizeName are returned.
            ModulesInfoList.Add(
               SelectPopupType.商品组尺码, new SelectModulesInfo("选择商品尺码", "FGT_GoodsGroup",
                 "select FGR_GoodsGroupSize.* from FGR_GoodsGroupSize left join FGD_GoodsSizeGroup on FGD_GoodsSizeGroup.ID=FGR_GoodsGroupSize.GroupID ",
                " where FGD_GoodsSizeGroup.ID=#GSizeGID  and FGR_GoodsGroupSize.SizeCode like '%##%' and FGR_GoodsGroupSize.IsDeleted = 0 ", "",
                  new[]
               {
                        "SizeCode:尺码代码",
                        "SizeName:尺码名称"
               },
                  new[]
               {
                           "SizeID:SizeID",
                           "SizeName:SizeName"
               }));
            // Here the second argument carries joins as well as the WHERE: FOT_GoodsDomain for
            // #StoID, FOT_Domain, then undeleted, Brand1-limited, searched styles. isnull turns a
            // missing domain into DomainID 0, and the domain comes back as OldDomainID and
            // OldDomainName. Unlike the other style lists there is no GoodsStatusID test.
            ModulesInfoList.Add(
              SelectPopupType.商品组选择, new SelectModulesInfo("选择商品", "FGT_GoodsGroup",
               "Select FGT_GoodsGroup.GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName,isnull(DomainID,0) DomainID,FOT_Domain.Name DomainName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID"
                ,
               " left join FOT_GoodsDomain on FGT_GoodsGroup.GoodsGroupID=FOT_GoodsDomain.GoodsGroupID and FOT_GoodsDomain.StoID=#StoID " +
               " left join FOT_Domain on FOT_GoodsDomain.DomainID=FOT_Domain.ID " +
               " where FGT_GoodsGroup.IsDeleted = 0  and " + Brand1 + " and  FGT_GoodsGroup.HelpCode like '%##%'", "",
                 new[]
               {
           "GoodsGroupCode:款号",
           "GoodsGroupName:描述",
           "HelpCode:助记码",
           "Unit:单位"
               },
               new[]
               {
           "HelpCode:HelpCode",
           "GoodsGroupID:GoodsGroupID",
           "GoodsGroupCode:GoodsGroupCode",
           "GoodsGroupName:GoodsGroupName",
           "ColorGroupID:ColorGroupID",
           "GSizeGID:SizeGroupID",
           "Unit:Unit" ,
           "RelID:RelID" ,
           "RelName:RelName",
           "DomainID:OldDomainID",
           "DomainName:OldDomainName"
               }));
            // The main list is BD_Dict rows of one TypeCode. The second query turns each
            // View_GoodsColorInfo row into one row per price kind, each with a literal PriceName
            // and PriceHelpCode and the price cast to DECIMAL(18,2), with null read as 0. The last
            // kind reads View_GoodsLastPrice. The filter picks one kind through the quoted
            // '#PriceName' token. Example: Price 99.5 with VIPPrice null gives 99.50 under '零售价'
            // and 0.00 under '会员价'. UNION, not UNION ALL, drops identical rows.
            ModulesInfoList.Add(
                SelectPopupType.价格, new SelectModulesInfo("选择价格", "View_GoodsColorInfo",
                 "select * from BD_Dict ", " where IsDeleted = 0 and TypeCode='5080003'", "",
                 new[]
               {
                        "TypeID:价格类型ID",
                        "Name:价格名称"
               },
                 new[]
               {
                        "TypeID:PriceTypeID",
                        "Name:PriceName"
               }, @"SELECT * FROM (
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'零售价' PriceName,'LSJ' PriceHelpCode,CAST(ISNULL(n.Price,0)AS DECIMAL(18,2)) Price 
                            FROM View_GoodsColorInfo n
                            union
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价1' PriceName,'YSSJ1' PriceHelpCode, CAST(ISNULL(PresetPrice1,0)AS DECIMAL(18,2)) Price
                            FROM View_GoodsColorInfo n                      
                            union                                       
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价2' PriceName, 'YSSJ2' PriceHelpCode,CAST(ISNULL(PresetPrice2,0)AS DECIMAL(18,2)) Price
                            FROM View_GoodsColorInfo n                       
                            union                                       
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价3' PriceName, 'YSSJ3' PriceHelpCode,CAST(ISNULL(PresetPrice3,0)AS DECIMAL(18,2)) Price 
                            FROM View_GoodsColorInfo n                       
                            union                                       
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价4' PriceName, 'YSSJ4' PriceHelpCode,CAST(ISNULL(PresetPrice4,0)AS DECIMAL(18,2)) Price 
                            FROM View_GoodsColorInfo n                       
                            union                                       
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价5' PriceName, 'YSSJ5' PriceHelpCode,CAST(ISNULL(PresetPrice5,0)AS DECIMAL(18,2)) Price 
                            FROM View_GoodsColorInfo n 
                            union 
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'会员价' PriceName, 'HYJ' PriceHelpCode,CAST(ISNULL(VIPPrice,0)AS DECIMAL(18,2)) Price 
                            FROM View_GoodsColorInfo n 
                            union 
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'特价' PriceName, 'TJ' PriceHelpCode,CAST(ISNULL(SpecialPrice,0)AS DECIMAL(18,2)) Price 
                            FROM View_GoodsColorInfo n 
                            union
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'成本价' PriceName,'CBJ' PriceHelpCode,CAST(ISNULL(n.BalPrice,0)AS DECIMAL(18,2)) Price  
                            FROM View_GoodsColorInfo n
                            union
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'采购价' PriceName,'CGJ' PriceHelpCode,CAST(ISNULL(n.BuyPrice,0)AS DECIMAL(18,2)) Price  
                            FROM View_GoodsColorInfo n
                            union
                        SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'上次零售价' PriceName,'SCLSJ' PriceHelpCode,CAST(ISNULL(n.SalePrice,0)AS DECIMAL(18,2)) Price
                            FROM View_GoodsLastPrice n) A", " where A.StoID=#StoID and A.GoodsGroupID=#GoodsGroupID and A.ColorID=#ColorID and A.PriceName='#PriceName'",
                 new[]
               {
           
                        "PriceHelpCode:PriceHelpCode",
             "PriceName:PriceName",
              "Price:Price"
               }));
            // The same BD_Dict price kinds, searched by HelpCode, returning TypeID, Name, Code and
            // HelpCode under the Price prefix.
            ModulesInfoList.Add(
            SelectPopupType.价格类型, new SelectModulesInfo("选择价格类型", "BD_Dict",
                 "select *from BD_Dict ", " where IsDeleted = 0 and TypeCode='5080003' and HelpCode LIKE '%##%'", "",
                 new[]
               {
                        "Name:价格名称",
                        "HelpCode:助记码"
               },
                 new[]
                 {
                        "TypeID:PriceTypeID",
                        "Name:PriceName",
                        "Code:PriceCode",
                        "HelpCode:PriceHelpCode"
                 }));
            // Single goods from FGT_Goods within Brand1, newest OnLineDate first. Unit and
            // CostPrice are selected but not returned.
            ModulesInfoList.Add(
               SelectPopupType.款号, new SelectModulesInfo("选择款号", "FGT_Goods",
                     "Select GoodsID,GoodsCode,GoodsName,Color,Unit,HelpCode,CostPrice from FGT_Goods ",
                    " where IsDeleted = 0 and " + Brand1 + " and HelpCode LIKE '%##%'",
                    "order by OnLineDate desc ",
                     new[]
                  {
                    "GoodsCode:款号",
                    "GoodsName:描述",
                    "Color:颜色",
                    "HelpCode:助记码"
                  },
                     new[]
                  {
                          "GoodsID:GoodsID",
                           "GoodsCode:GoodsCode",
                           "GoodsName:GoodsName",
                           "HelpCode:HelpCode",
                           "Color:Color"
                  }));
            // Ranges; RangeSql is selected but appears in neither pair array.
            ModulesInfoList.Add(
                SelectPopupType.范围, new SelectModulesInfo("选择范围", "BD_Rang",
                   "Select RangeID,RangeCode,RangeName,RangeSql from BD_Rang ",
                   " where IsDeleted = 0",
                   "", new[]
               {
                        "RangeCode:代码" ,
                        "RangeName:描述"
               },
                      new[]
               {
                          "RangeID:RangeID",
                          "RangeCode:RangeCode" ,
                          "RangeName:RangeName"
               }));
            // All undeleted POS teams; the WHERE sits in the SELECT and the filter is empty. PosID
            // is selected but not returned.
            ModulesInfoList.Add(
               SelectPopupType.班组, new SelectModulesInfo("选择班组", "FOT_PosTeam",
                   "Select TeamID,PosID,TeamCode,TeamName from FOT_PosTeam where IsDeleted = 0 ",
                   "", "",
                      new[]
                   {
                        "TeamCode:代码",
                        "TeamName:名称"
                   },
                      new[]
                   {
                           "TeamID:TeamID",
                           "TeamCode:TeamCode",
                           "TeamName:TeamName"
                   }));
            // Teams of one POS given by the #PosID token; unlike 班组 it also returns PosID.
            ModulesInfoList.Add(
               SelectPopupType.门店班组, new SelectModulesInfo("选择门店班组", "FOT_PosTeam",
                   "Select TeamID,TeamCode,TeamName,PosID from FOT_PosTeam ",
                   " where PosID = #PosID and IsDeleted = 0 ", "",
                      new[]
                   {
                        "TeamCode:代码",
                        "TeamName:名称"
                   },
                      new[]
                   {
                           "TeamID:TeamID",
                           "TeamCode:TeamCode",
                           "TeamName:TeamName",
                           "PosID:PosID"
                   }));

            // Weather entries under the Wea prefix, filtered only by IsDeleted.
            ModulesInfoList.Add(
              SelectPopupType.天气, new SelectModulesInfo("选择天气", "BRD_Weather",
                  "Select ID,Code,Name from BRD_Weather ",
                  " where IsDeleted = 0 ", "", new[]
               {
                        "Code:代码",
                        "Name:名称"
               }, new[]
               {
           "ID:WeaID",
           "Code:WeaCode",
           "Name:WeaName"
               }));

            // Every contact row, since "1=1" is always true and there is no deleted test. RelID
            // and IsDefault are selected but not returned.
            ModulesInfoList.Add(
            SelectPopupType.联系人, new SelectModulesInfo("选择联系人", "FOT_RelatedUnitContact",
                 "select ContactID,RelID,ContactCode,ContactName,IsDefault from FOT_RelatedUnitContact ",
                  " where 1=1 ", "", new[]
               {
                        "ContactCode:代码",
                        "ContactName:名称"
               }, new[]
               {
                        "ContactID:ContactID",
                        "ContactCode:ContactCode",
                        "ContactName:ContactName"
               }));

            // Every address row, built the same way as 联系人; RelID and IsDefault are again selected
            // but not returned.
            ModulesInfoList.Add(
            SelectPopupType.地址, new SelectModulesInfo("选择地址", "FOT_RelatedUnitAddress",
                 " select AddressID,RelID,AddressCode,AddressName,IsDefault from FOT_RelatedUnitAddress ",
                  " where 1=1 ", "", new[]
               {
                        "AddressCode:代码",
                        "AddressName:名称"
               }, new[]
               {
                        "AddressID:AddressID",
                        "AddressCode:AddressCode",
                        "AddressName:AddressName"
               }));
            // Undeleted users returned by ID, code and name, with no location or organization
            // restriction.
            ModulesInfoList.Add(
              SelectPopupType.用户, new SelectModulesInfo("选择用户", "FOT_User",
                   "Select UserID,UserCode,UserName from FOT_User ",
                    " where IsDeleted = 0", "",
                      new[]
                   {
                        "UserCode:代码",
                        "UserName:名称"
                   },
                      new[]
                   {
                           "UserID:UserID",
                           "UserCode:UserCode",
                           "UserName:UserName"
                   }));
            // Undeleted departments, same three-column pattern.
            ModulesInfoList.Add(
             SelectPopupType.部门, new SelectModulesInfo("选择部门", "FOT_Depart",
                  "Select DepartID,DepartCode,DepartName from FOT_Depart ",
                   " where IsDeleted = 0", "",
                     new[]
                  {
                        "DepartCode:代码",
                        "DepartName:名称"
                  },
                     new[]
                  {
                           "DepartID:DepartID",
                           "DepartCode:DepartCode",
                           "DepartName:DepartName"
                  }));
            // Undeleted roles, same three-column pattern.
            ModulesInfoList.Add(
             SelectPopupType.用户组, new SelectModulesInfo("选择用户组", "FOT_Role",
                  "Select RoleID,RoleCode,RoleName from FOT_Role ",
                   " where IsDeleted = 0", "",
                     new[]
                  {
                        "RoleCode:代码",
                        "RoleName:名称"
                  },
                     new[]
                  {
                           "RoleID:RoleID",
                           "RoleCode:RoleCode",
                           "RoleName:RoleName"
                  }));
            // Undeleted companies under the Com prefix.
            ModulesInfoList.Add(
             SelectPopupType.公司, new SelectModulesInfo("选择公司", "FOD_Company",
                  "select ID,Code,Name from FOD_Company ",
                   " where IsDeleted = 0", "",
                     new[]
                  {
                        "Code:代码",
                        "Name:名称"
                  },
                     new[]
                  {
                           "ID:ComID",
                           "Code:ComCode",
                           "Name:ComName"
                  }));
            // Brands under the same Brand condition as 商品品牌, but with no '*' row and no search
            // token, returned as BraID, BraCode, BraName and HelpCode.
            ModulesInfoList.Add(
              SelectPopupType.商品品牌new, new SelectModulesInfo("选择商品品牌", "FGD_Brand",
                    "select FGD_Brand.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_Brand where " + Brand + ") FGD_Brand "
                    , " where IsDeleted = 0 ", "",
                     new[]
               {
                       "Code:品牌代码",
                       "Name:品牌名称",
                       "HelpCode:助记码"
                },
                     new[]
               {
                           "ID:BraID",
                           "Code:BraCode",
                           "Name:BraName",
                          "HelpCode:HelpCode"
               }));
            // Query, filter and mapping are identical to 商品大类_级联, so the '*' row is included here
            // as well.
            ModulesInfoList.Add(
                SelectPopupType.商品大类, new SelectModulesInfo("选择商品大类", "FGD_BrandBigType",
                    "select FGD_BrandBigType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandBigType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandBigType "
                    , " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')", "",
                     new[]
                    {
                       "Code:大类代码",
                       "Name:大类名称",
                       "HelpCode:助记码"
                    },
                     new[]
                    {
                           "ID:BBTypeID",
                           "Code:BBTypeCode",
                           "Name:BBTypeName",
                           "HelpCode:BBTypeHelpCode"
                    }));
            // Like 商品中类_级联 but without the BBTypeID column or the parent filter, so mid types of
            // every big type are listed together with the '*' row.
            ModulesInfoList.Add(
             SelectPopupType.商品中类, new SelectModulesInfo("选择商品中类", "FGD_BrandMidType",
                    "select FGD_BrandMidType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandMidType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandMidType "
                    , " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##')  ", "",
                     new[]
                    {
                       "Code:中类代码",
                       "Name:中类名称",
                       "HelpCode:助记码"
                    },
                     new[]
                    {
                           "ID:BMTypeID",
                           "Code:BMTypeCode",
                           "Name:BMTypeName",
                           "HelpCode:BMTypeHelpCode"
                    }));
            // Like 商品小类_级联 without BMTypeID or the parent filter.
            ModulesInfoList.Add(
                SelectPopupType.商品小类, new SelectModulesInfo("选择商品小类", "FGD_BrandSmallType",
                    "select FGD_BrandSmallType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandSmallType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandSmallType "
                    , " where IsDeleted = 0 and (HelpCode LIKE '%##%' or Name = '##') ", "",
                     new[]
                    {
                       "Code:小类代码",
                       "Name:小类名称",
                       "HelpCode:助记码"
                    },
                     new[]
                    {
                           "ID:BSTypeID",
                           "Code:BSTypeCode",
                           "Name:BSTypeName",
                           "HelpCode:BSTypeHelpCode"
                    }));
            // Sizes without the '*' row, returned under the GooSize prefix instead of Size.
            ModulesInfoList.Add(
                SelectPopupType.尺寸new, new SelectModulesInfo("选择尺寸", "FGD_GoodsSize",
                   "select FGD_GoodsSize.* from (Select ID,Code,Name,IsDeleted from FGD_GoodsSize) FGD_GoodsSize ",
                  " where IsDeleted = 0 ", "",
                     new[]
                   {
                       "Code:尺寸代码",
                       "Name:尺寸名称"
                   },
                     new[]
                   {
                           "ID:GooSizeID",
                           "Code:GooSizeCode",
                           "Name:GooSizeName"
                   }));
            // Every open, undeleted storage that has at least one FOR_LocationStorage row (inner
            // join), for any location and any user. DISTINCT folds the repeats produced by the
            // location and user joins.
            ModulesInfoList.Add(
               SelectPopupType.地点_仓库, new SelectModulesInfo("选择仓库", "FOT_Storage",
                   "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID inner join FOR_LocationStorage on FOT_Storage.StoID=FOR_LocationStorage.StoID where FOT_Storage.IsClosed=0 ",
                  "  and FOT_Storage.IsDeleted = 0 ", "",
                     new[]
                  {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
                  },
                     new[]
                  {
                            "StoID:StoID",
                            "StoCode:StoCode",
                            "StoName:StoName"
                  }));
            // Same joins as 地点_仓库, limited to storages whose FOD_StorageType.Name is 'DC', with
            // every condition inside the SELECT and an empty filter.
            ModulesInfoList.Add(
              SelectPopupType.地点_仓库_DC, new SelectModulesInfo("选择仓库", "FOT_Storage",
                  "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID inner join FOR_LocationStorage on FOT_Storage.StoID=FOR_LocationStorage.StoID where FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0 and FOD_StorageType.Name = 'DC'",
                  "", "",
                     new[]
                  {
                        "StoCode:仓库代码",
                        "StoName:仓库名称"
                  },
                     new[]
                  {
                            "StoID:StoID",
                            "StoCode:StoCode",
                            "StoName:StoName"
                  }));
            // WHERE clause for 地点_用户; "1=1" lets IsSys users see every location that has at least
            // one FOR_LocationUser row.
            string StoStr = " where 1=1";
            if (!User.IsSys)
            {
                // Other users see only locations linked to their own UserID.
                StoStr = " where FOR_LocationUser.UserID='" + User.UserID + "'";
            }
            // StoStr is appended right after the inner join, so the filter continues with " and".
            // DISTINCT collapses the one-row-per-linked-user repeats that appear when no UserID
            // test applies.
            ModulesInfoList.Add(
              SelectPopupType.地点_用户, new SelectModulesInfo("选择地点", "FOT_Location",
                  "Select DISTINCT FOT_Location.LocID,LocCode,LocName from FOT_Location inner join FOR_LocationUser on FOT_Location.LocID=FOR_LocationUser.LocID" + StoStr,
                  " and FOT_Location.IsDeleted = 0", "",
                     new[]
                  {
                        "LocCode:地点代码",
                        "LocName:地点名称"
                  },
                     new[]
                  {
                            "LocID:LocID",
                            "LocCode:LocCode",
                            "LocName:LocName"
                  }));
            // Open, undeleted POS of every location, with no location or user test; FOD_PosType is
            // joined but none of its columns are used.
            ModulesInfoList.Add(
               SelectPopupType.门店_地点, new SelectModulesInfo("选择门店", "FOT_Pos",
                   " Select PosID,PosCode,PosName from FOT_Pos left join FOD_PosType on FOD_PosType.ID = FOT_Pos.PosTypeID where FOT_Pos.IsClosed=0",
                    " and FOT_Pos.IsDeleted = 0 ", "",
                     new[]
              {
                        "PosCode:代码",
                        "PosName:名称"
              },
                     new[]
              {
                        "PosID:PosID",
                        "PosCode:PosCode",
                        "PosName:PosName"
               }));
            // Sheet properties searched by Code and returned under the SheetProperty prefix.
            ModulesInfoList.Add(
              SelectPopupType.单据性质, new SelectModulesInfo("选择单据性质", "BD_SheetProperty",
                  " Select ID,Code,Name from BD_SheetProperty",
                  " where IsDeleted = 0 and Code LIKE '%##%'", "", new[]
               {
                        "Code:代码",
                        "Name:名称"
               }, new[]
               {
                        "ID:SheetPropertyID",
                        "Code:SheetPropertyCode",
                        "Name:SheetPropertyName"
               }));
            // top 1 returns at most one IsDefault row. With no ORDER BY, which of several default
            // rows comes back is up to the database. The result names use the ShePro prefix rather
            // than SheetProperty.
            ModulesInfoList.Add(
             SelectPopupType.单据性质_Default, new SelectModulesInfo("选择单据性质", "BD_SheetProperty",
                 " Select top 1 ID,Code,Name from BD_SheetProperty",
                 " where IsDeleted = 0 and IsDefault=1", "", new[]
               {
                        "Code:代码",
                        "Name:名称"
               }, new[]
               {
                        "ID:SheProID",
                        "Code:SheProCode",
                        "Name:SheProName"
               }));
            // Value cards searched by mobile, VC code, card number or serial number. There is no
            // deleted or status condition, and the four OR terms are not grouped, since nothing
            // else is in the filter.
            ModulesInfoList.Add(
           SelectPopupType.储值卡, new SelectModulesInfo("选择储值卡", "VC_ValueCard",
               " SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo] FROM [VC_ValueCard]",
                 " where ClientMobile like '%##%' or VCCode like '%##%' or CardNum like '%##%' or SerialNum like '%##%'", "", new[]
               {
                        "CardNum:卡号",
                        "ClientName:客户姓名",
                        "ClientMobile:手机号",
                        "ClientBirthday:生日",
                        "ClientCardNo:身份证号"
               }, new[]
               {
                        "VCID:VCID",
                        "ClientMobile:ClientMobile",
                        "ClientName:ClientName",
                        "CardNum:CardNum",
                        "ClientBirthday:ClientBirthday",
                        "ClientCardNo:ClientCardNo"
               }));

            // Units from BD_Dict of one TypeCode. HelpCode+Name builds HelpCodeName; for example,
            // HelpCode 'J' and Name 'X' give 'JX'. With SQL Server's default null handling, a null
            // HelpCode makes the sum null. Name is returned as Unit.
            ModulesInfoList.Add(
              SelectPopupType.单位, new SelectModulesInfo("选择单位", "BD_Dict",
                    " select  ID,Code,Name, HelpCode+Name HelpCodeName,HelpCode from BD_Dict",
                    " where IsDeleted=0 and TypeCode='5080001' and (HelpCode LIKE '%##%' OR Name='##') ", "",
                       new[]
               {
                        "Code:单位代码",
                        "Name:单位名称",
                        "HelpCodeName:助记码名称",
                          "HelpCode:助记码"
               },
                        new[]
               {
                            "ID:ID",
                            "Name:Unit",
                            "HelpCode:UnitHelpCode",
                            "HelpCodeName:HelpCodeName"
               }));
            // Express companies from BD_Dict of another TypeCode, returned under Express-prefixed
            // names, with the help code as ExpresHelpCode.
            ModulesInfoList.Add(
               SelectPopupType.物流公司, new SelectModulesInfo("选择物流公司", "BD_Dict",
                     " select  ID,Code,Name,HelpCode from BD_Dict",
                     " where IsDeleted=0 and TypeCode='95091007' and (HelpCode LIKE '%##%' OR Name='##') ", "",
                        new[]
               {
                        "Code:公司代码",
                        "Name:公司名称",
                        "HelpCode:助记码"
               },
                        new[]
               {
                        "ID:ExpressID",
                        "Code:ExpressCode",
                        "Name:ExpressCompanyName",
                         "HelpCode:ExpresHelpCode"
               }));
            // Guides of the POS given by #PosID, searched by Code. The filter has no leading
            // space, while the SELECT ends in two spaces.
            ModulesInfoList.Add(
              SelectPopupType.导购员, new SelectModulesInfo("选择导购员", "FOT_PosGuide",
                  " Select ID,Name,Code,PosID from FOT_PosGuide  ",
                  "where PosID = #PosID and IsDeleted = 0 and Code like '%##%'", "",
                     new[]
               {
                        "Code:代码",
                        "Name:名称"
               },
                     new[]
               {
                            "ID:GuideUserID",
                            "Code:GuideUserCode",
                            "Name:GuideUserName"
               }));
            // Date types from BD_Dict, although the table-name argument reads BD_Dict_DateType.
            // Tag is returned as DateTypeTag.
            ModulesInfoList.Add(
          SelectPopupType.日期类型, new SelectModulesInfo("选择日期类型", "BD_Dict_DateType",
               " select ID,Code,Name,HelpCode,Tag from BD_Dict",
               " where IsDeleted=0 and TypeCode='45032001' and (HelpCode LIKE '%##%' OR Name='##') ", "",
             new[]
               {
                        "Code:日期类型代码",
                        "Name:日期类型名称",
                        "HelpCode:助记码"
               },
             new[]
               {
                        "ID:DateTypeID",
                        "Code:DateTypeCode",
                        "Name:DateTypeName",
                        "HelpCode:DateTypeHelpCode",
                        "Tag:DateTypeTag"
               }));
            // Warning types with no deleted test; ReportID is selected but not returned.
            ModulesInfoList.Add(
     SelectPopupType.预警类型, new SelectModulesInfo("选择预警类型", "RW_WarningType",
           " select [WarningTypeID],[WarningTypeCode],[WarningTypeName],[WarningTypeHelpCode],[ReportID] from RW_WarningType",
           " where (WarningTypeHelpCode LIKE '%##%' OR WarningTypeName='##') ", "",
         new[]
               {
                        "WarningTypeCode:预警类型代码",
                        "WarningTypeName:预警类型名称",
                        "WarningTypeHelpCode:助记码"
               },
         new[]
               {
                        "WarningTypeID:WarningTypeID",
                        "WarningTypeCode:WarningTypeCode",
                        "WarningTypeName:WarningTypeName",
                        "WarningTypeHelpCode:WarningTypeHelpCode"
               }));
            // Open (StatusID 1) sale orders of the unit in the quoted '#RelID' token, searched by
            // SheetCode and posted within the last three months. An AccDate exactly three months
            // ago fails the strict ">". The literal 35110 is selected as SheetTypeID. Location,
            // type, ID and code come back under Trans-prefixed names.
            ModulesInfoList.Add(
               SelectPopupType.销售订单, new SelectModulesInfo("选择销售订单", "BDT_SaleOrderSizeSheet",
                   " select 35110 SheetTypeID, SheetID, SheetCode, AccDate, SheetLocID, BDT_SaleOrderSizeSheet.Remark, Quantity, Amount, FOT_Storage.StoCode, FOT_Storage.StoName from BDT_SaleOrderSizeSheet left join FOT_Storage on BDT_SaleOrderSizeSheet.StoID=FOT_Storage.StoID",
                   " where BDT_SaleOrderSizeSheet.AccDate>DateAdd(Month,-3,getdate()) and BDT_SaleOrderSizeSheet.StatusID=1 and BDT_SaleOrderSizeSheet.RelID='#RelID' and BDT_SaleOrderSizeSheet.SheetCode like '%##%' ", "", new[]
               {
                        "SheetCode:单据编号",
                        "AccDate:过账日期",
                        "Quantity:数量",
                        "Amount:金额",
                        "Remark:备注"
               }, new[]
               {
                        "SheetLocID:TransLocID",
                        "SheetTypeID:TransSheetTypeID",
                        "SheetID:TransSheetID",
                        "SheetCode:TransSheetCode"                    
               }));
            // Same as 销售订单 for purchase order sheets, with the literal 40110 as SheetTypeID and
            // the same three-month and StatusID 1 conditions.
            ModulesInfoList.Add(
               SelectPopupType.采购订单, new SelectModulesInfo("选择采购订单", "BBT_BuyOrderSizeSheet",
                    " select 40110 SheetTypeID, SheetID, SheetCode, AccDate, SheetLocID, BBT_BuyOrderSizeSheet.Remark, Quantity, Amount, FOT_Storage.StoCode, FOT_Storage.StoName from BBT_BuyOrderSizeSheet left join FOT_Storage on BBT_BuyOrderSizeSheet.StoID=FOT_Storage.StoID",
                    " where BBT_BuyOrderSizeSheet.AccDate>DateAdd(Month,-3,getdate()) and BBT_BuyOrderSizeSheet.StatusID=1 and BBT_BuyOrderSizeSheet.RelID='#RelID' and BBT_BuyOrderSizeSheet.SheetCode like '%##%' ", "", new[]
               {
                        "SheetCode:单据编号",
                        "AccDate:过账日期",
                        "Quantity:数量",
                        "Amount:金额",
                        "Remark:备注"
               }, new[]
               {
                        "SheetLocID:TransLocID",
                        "SheetTypeID:TransSheetTypeID",
                        "SheetID:TransSheetID",
                        "SheetCode:TransSheetCode"
                    
               }));
            // Domains of one storage (#StoID) whose grade, a BD_Dict row of TypeCode '20100002',
            // has the name in '#GradeName', searched by help code, name or code. ID is mapped
            // twice, to DomainID and DomainIDH.
            ModulesInfoList.Add(
                SelectPopupType.货位, new SelectModulesInfo("选择货位", "FOT_Domain",
                    " select A.ID,A.Code,A.Name,A.HelpCode,A.Remark,A.StoID,c.StoName,A.IsDeleted,ParentID,GradeID from FOT_Domain A LEFT JOIN BD_Dict B ON A.GradeID=B.ID left join FOT_Storage c on a.StoID=c.StoID",
                    " WHERE B.TypeCode='20100002' AND A.StoID='#StoID' AND B.Name='#GradeName' AND (A.HelpCode LIKE '%##%' OR A.Name LIKE '%##%' OR A.Code LIKE '%##%')", "", new[]
               {
                   "StoName:仓库",
                   "Code:货区编号",
                   "Name:货区名称",
                   "HelpCode:助记码",
                   "Remark:备注"
               }, new[]
               {   
                "ID:DomainID",
                   "ID:DomainIDH",     
                   "Name:DomainName"     
               }));
            // Domains of any storage at grade '三级', with DISTINCT folding repeats; ID is mapped to
            // DomainID and DomainIDK.
            ModulesInfoList.Add(
              SelectPopupType.货位级, new SelectModulesInfo("选择科级", "FOT_Domain",
                                " select distinct A.ID,A.Code,A.Name,A.HelpCode,a.Remark,a.StoID,c.StoName,A.IsDeleted,ParentID,GradeID from FOT_Domain A LEFT JOIN BD_Dict B ON A.GradeID=B.ID left join FOT_Storage c on a.StoID=c.StoID", 
                                " WHERE B.TypeCode='20100002' AND B.Name='三级' AND (A.HelpCode LIKE '%##%' OR A.Name LIKE '%##%' OR A.Code LIKE '%##%')",
                                "",
                  new string[]
               {
                   "StoName:仓库",
                   "Code:货区编号",
                   "Name:货区名称",
                   "HelpCode:助记码",
                   "Remark:备注"
               }, new[]
               {   
                "ID:DomainID",
                   "ID:DomainIDK",     
                   "Name:DomainName"     
               }));
            // Same as 货位级 at grade '二级', with ID mapped to DomainID and DomainIDH.
            ModulesInfoList.Add(
                SelectPopupType.科级, new SelectModulesInfo("选择货位", "FOT_Domain",
                                " select distinct A.ID,A.Code,A.Name,A.HelpCode,a.Remark,a.StoID,c.StoName,A.IsDeleted,ParentID,GradeID from FOT_Domain A LEFT JOIN BD_Dict B ON A.GradeID=B.ID left join FOT_Storage c on a.StoID=c.StoID", 
                                " WHERE B.TypeCode='20100002' AND B.Name='二级' AND (A.HelpCode LIKE '%##%' OR A.Name LIKE '%##%' OR A.Code LIKE '%##%')",
                                "",
                  new string[]
               {
                   "StoName:仓库",
                   "Code:货区编号",
                   "Name:货区名称",
                   "HelpCode:助记码",
                   "Remark:备注"
               }, new[]
               {
                "ID:DomainID",
                   "ID:DomainIDH",     
                   "Name:DomainName"     
               }));
            // Same at grade '一级', with ID mapped to DomainID and DomainIDQ.
            ModulesInfoList.Add(
                 SelectPopupType.区级, new SelectModulesInfo("选择区级", "FOT_Domain",
                                " select distinct A.ID,A.Code,A.Name,A.HelpCode,a.Remark,a.StoID,c.StoName,A.IsDeleted,ParentID,GradeID from FOT_Domain A LEFT JOIN BD_Dict B ON A.GradeID=B.ID left join FOT_Storage c on a.StoID=c.StoID", 
                                " WHERE B.TypeCode='20100002' AND B.Name='一级' AND (A.HelpCode LIKE '%##%' OR A.Name LIKE '%##%' OR A.Code LIKE '%##%')",
                                "",
                  new string[]
               {
                   "StoName:仓库",
                   "Code:货区编号",
                   "Name:货区名称",
                   "HelpCode:助记码",
                   "Remark:备注"
               }, new[]
               {
                "ID:DomainID",
                   "ID:DomainIDQ",     
                   "Name:DomainName"     
               }));
            // Active coupons (StatusID 1) with stock left, where TotalNum -1 passes without limit,
            // linked in BRR_PosCoupons to the POS given by '##'. CASE builds display text:
            // CouponsType 0 formats ReducePrice with 2 decimals, otherwise with 1 (e.g. 8.5 gives
            // '打 8.5 折'). TimeRange 0 shows a day count, otherwise BeginDate ~ EndDate in style
            // 111 (yyyy/mm/dd). The result array is empty, so no column is mapped.
            ModulesInfoList.Add(
                SelectPopupType.优惠券, new SelectModulesInfo("选择优惠券", "VC_Coupons",
                "select CouponsID, CouponsCode, CouponsName, case when CouponsType=0 then '满减券' else '折扣券' end CouponsTypeName , case when CouponsType=0 then '立减 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,2))) +' 元' else '打 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,1))) +' 折' end [ReducePrice] , case when TimeRange=0 then '领取 '+ CONVERT(nvarchar(20),DayNum) +' 天内有效' else CONVERT(varchar(100), BeginDate, 111) +' ~ '+CONVERT(varchar(100), EndDate, 111)  end [Validity] from VC_Coupons ",
                " where StatusID=1 and (TotalNum=-1 or TotalNum-Received>0) and CouponsID in (select CouponsID from BRR_PosCoupons where PosID='##')", "", new[]
               {
                        "CouponsCode:优惠券编码",
                        "CouponsName:优惠券名称",
                        "CouponsTypeName:优惠券类型"

               }, new string[0]));
            // Warehouses of the storage given by #StoID, searched by help code, name or code,
            // returning WarehouseID and WarehouseName.
            ModulesInfoList.Add(
                SelectPopupType.库位, new SelectModulesInfo("选择库位", "FOD_Warehouse",
                 " select ID,Code,Name,StoID,HelpCode,IsDeleted from FOD_Warehouse",
                "where StoID=#StoID and IsDeleted=0 AND (HelpCode LIKE '%##%' OR Name LIKE '%##%' OR Code LIKE '%##%')", "",
                  new string[]
               {  "Name:库位名称",
                   "Code:库位编号",
                   "HelpCode:助记码"
                  }, new[]
               {   
                "ID:WarehouseID",
                   "Name:WarehouseName"     
               }));
            // Warehouses of the current location in storages assigned to the current user. When
            // UserCode is 'admin', the subquery's OR is true and it returns every StoID in
            // FOR_UserStorage. Name is mapped twice, to WarehouseCode and WarehouseName.
            ModulesInfoList.Add(
                SelectPopupType.库位条件无仓库, new SelectModulesInfo("选择库位", "FOD_Warehouse",
                 " select ID,Code,Name,a.StoID,StoName,HelpCode,a.IsDeleted from FOD_Warehouse a left join FOT_Storage s on a.StoID=s.StoID",
                "where LocID='" + User.LocationID + "' and a.StoID in (select StoID from FOR_UserStorage where UserID ='" + User.UserID + "' or 'admin'='" + User.UserCode + "' or 'admin'='" + User.UserCode + "' ) and A.IsDeleted=0 AND (A.HelpCode LIKE '%##%' OR A.Name LIKE '%##%' OR A.Code LIKE '%##%')", "",
                  new string[]
               {  "Name:库位名称",
                   "Code:库位编号",
                   "HelpCode:助记码",
                   "StoName:仓库"
                  }, new[]
               {   
                "ID:WarehouseID",
                   "Name:WarehouseCode",
                   "Name:WarehouseName" ,
                   "HelpCode:HelpCode" 
               }));
              // BD_Dict rows of TypeCode '100025002' with an empty filter, so no search token
              // applies. HelpCode is mapped to both ID and HelpCode, and Code and Name to
              // themselves.
              ModulesInfoList.Add( 
               SelectPopupType.查询类型, new SelectModulesInfo("选择查询类型", "BD_Dict",
                    " select * from BD_Dict where TypeCode='100025002'",
                   "","", new string[]
               {  "Name:类型名称",
                   "Code:类型编号",
                  }, new[]
               {   
                   "HelpCode:ID",
                   "Code:Code",
                   "Name:Name",
                   "HelpCode:HelpCode"
               }));
            // Same rows as 查询类型, but the ID column maps to ID.
            ModulesInfoList.Add(
                SelectPopupType.查询内容, new SelectModulesInfo("选择查询内容", "BD_Dict",
                    " select * from BD_Dict where TypeCode='100025002'",
                    "", "", new string[]
               {  "Name:类型名称",
                   "Code:类型编号",
                  }, new[]
               {   
                   "ID:ID",
                   "Code:Code",
                   "Name:Name",
                   "HelpCode:HelpCode"
               }));
            // BD_Dict rows of TypeCode '100025003', mapped like 查询类型, with HelpCode standing in
            // for ID.
            ModulesInfoList.Add(                           
                SelectPopupType.排序字段, new SelectModulesInfo("选择排序字段", "BD_Dict",
                    " select * from BD_Dict where TypeCode='100025003'",
                    "", "", new string[]
               {  "Name:字段名称",
                   "Code:字段编号",
                  }, new[]
               {   
                   "HelpCode:ID",
                   "Code:Code",
                   "Name:Name",
                   "HelpCode:HelpCode"
               }));
        }
        /// <summary>
        /// Returns the definition for a key and builds the table on first use, so callers need no
        /// set-up call. A table that is already filled keeps the User values from when it was
        /// built.
        /// </summary>
        public static SelectModulesInfo GetSelectModulesInfo(SelectPopupType type)
        {
            // An empty table is the only trigger. If Register threw partway, the entries added
            // before the failure keep Count above zero, and no rebuild happens here.
            if (ModulesInfoList.Count == 0)
                Register();
            // Hashtable's indexer returns null for an absent key, and casting null to a class
            // gives null, so an unregistered type yields null instead of an exception.
            return (SelectModulesInfo)ModulesInfoList[type];
        }

        /// <summary>
        /// Public, static, non-generic Hashtable shared across the process. Keys are
        /// SelectPopupType values and values are stored as object, hence the cast on read. Because
        /// it is public, other code can clear or fill it directly.
        /// </summary>
        public static Hashtable ModulesInfoList = new Hashtable();
    }
}
