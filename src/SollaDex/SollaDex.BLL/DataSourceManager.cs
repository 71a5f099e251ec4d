/*
 * Facade that exposes label, section-effect, brand, column type and content operations from one
 * class by forwarding each call with the same arguments to LabelManager or ColumnManager and
 * returning the result unchanged. Each forwarded call catches that manager's own exception type
 * and throws a new one of the same type with the same message, built around the caught one, which
 * adds one more layer to the exception chain. Exceptions of other types are not caught here and
 * pass through as they are. The two database methods at the end call an SqlServerService directly,
 * without a try block.
 */
using System.Collections.Generic;

using SollaDex.Data;

namespace SollaDex.BLL
{
    /// <summary>
    /// Stateless: every member is static, and each forwarded call relies on the manager to build
    /// its own DAOs.
    /// </summary>
    public class DataSourceManager
    {
        /// <summary>
        /// LabelManager.SaveLabel saves the label before its sections and sets each section's
        /// LabelID from the label.
        /// </summary>
        public static void SaveLabel(LabelEntity labelEntity, List<LabelSectionEntity> labelSectionEntityList)
        {
            try
            {
                LabelManager.SaveLabel(labelEntity, labelSectionEntityList);
            }
            catch (LabelManagerException lme)
            {
                // The message is kept, and the original error sits two levels down: a database
                // error in LabelDAO.Save becomes LabelManagerException (inner) in LabelManager and
                // then LabelManagerException (outer) here.
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        /// <summary>
        /// Section replacement happens in LabelManager: the sections the label entity already
        /// carries are deleted before the given list is saved.
        /// </summary>
        public static void ModifyLabel(LabelEntity labelEntity, List<LabelSectionEntity> labelSectionEntityList)
        {
            try
            {
                LabelManager.ModifyLabel(labelEntity, labelSectionEntityList);
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        /// <summary>
        /// LabelManager deletes the label first and then each section found under the same id.
        /// </summary>
        public static void DeleteLabel(int labelID)
        {
            try
            {
                LabelManager.DeleteLabel(labelID);
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        public static LabelEntity GetLabel(int labelID)
        {
            try
            {
                return LabelManager.GetLabel(labelID);
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        /// <summary>
        /// Returns the first table of the label's DataSet, as taken in LabelManager.GetLabelTabel.
        /// </summary>
        public static System.Data.DataTable GetLabelTabel(int labelID)
        {
            try
            {
                return LabelManager.GetLabelTabel(labelID);
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        public static List<LabelEntity> GetLabelList()
        {
            try
            {
                return LabelManager.GetLabelList();
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        /// <summary>
        /// Returns IList rather than List, passing on what LabelSectionDAO.SelectAllByLabelID
        /// gives.
        /// </summary>
        public static IList<LabelSectionEntity> GetLabelSectionList(int labelID)
        {
            try
            {
                return LabelManager.GetLabelSectionList(labelID);
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        /// <summary>
        /// DataTable counterpart of GetLabelSectionList, taken from the first table of the DAO's
        /// DataSet.
        /// </summary>
        public static System.Data.DataTable GetLabelSections(int labelID)
        {
            try
            {
                return LabelManager.GetLabelSections(labelID);
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }
        /// <summary>
        /// Section effects are not tied to a label id, so the whole list is returned.
        /// </summary>
        public static List<SectionEffectEntity> GetSectionEffectList()
        {
            try
            {
                return LabelManager.GetSectionEffectList();
            }
            catch (LabelManagerException lme)
            {
                throw new LabelManagerException(lme.Message, lme);
            }
        }

        #region 内部字库操作
        /// <summary>
        /// The brand, column type and content calls below forward to ColumnManager, which turns
        /// every exception from its DAO work into ColumnManagerException, so this catch sees each
        /// failure from those calls.
        /// </summary>
        public static void SaveBrand(BrandEntity brandEntity)
        {
            try
            {
                ColumnManager.SaveBrand(brandEntity);
            }
            catch (ColumnManagerException cme)
            {
                // A new ColumnManagerException is built even though the caught one already has
                // that type, adding one level to the chain.
                throw new ColumnManagerException(cme.Message, cme);
            }
           
        }
        public static void ModifyBrand(BrandEntity brandEntity)
        {
            try
            {
                ColumnManager.ModifyBrand(brandEntity);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static void DeleteBrand(int brandID)
        {
            try
            {
                ColumnManager.DeleteBrand(brandID);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static List<BrandEntity> GetBrandList()
        {
            try
            {
                return ColumnManager.GetBrandList();
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }

        public static void SaveColumnType(ColumnTypeEntity columnTypeEntity)
        {
            try
            {
                ColumnManager.SaveColumnType(columnTypeEntity);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static void ModifyColumnType(ColumnTypeEntity columnTypeEntity)
        {
            try
            {
                ColumnManager.ModifyColumnType(columnTypeEntity);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static void DeleteColumnType(int columnTypeID)
        {
            try
            {
                ColumnManager.DeleteColumnType(columnTypeID);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static ColumnTypeEntity GetColumnType(int columnTypeID)
        {
            try
            {
                return ColumnManager.GetColumnType(columnTypeID);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static List<ColumnTypeEntity> GetColumnTypeList()
        {
            try
            {
                return ColumnManager.GetColumnTypeList();
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }

        public static void SaveContent(ContentEntity contentEntity)
        {
            try
            {
                ColumnManager.SaveContent(contentEntity);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static void ModifyContent(ContentEntity contentEntity)
        {
            try
            {
                ColumnManager.ModifyContent(contentEntity);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static void DeleteContent(int contentID)
        {
            try
            {
                ColumnManager.DeleteContent(contentID);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        /// <summary>
        /// ColumnManager loads every content row and keeps those matching both the brand and the
        /// column type.
        /// </summary>
        public static List<ContentEntity> GetContentList(int brandID, int columnTypeID)
        {
            try
            {
                return ColumnManager.GetContentList(brandID, columnTypeID);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        /// <summary>
        /// Account-scoped overload; ColumnManager passes the column type id and the username to the
        /// DAO.
        /// </summary>
        public static List<ContentEntity> GetContentList(int brandID, int columnTypeID, string username)
        {
            try
            {
                return ColumnManager.GetContentList(brandID, columnTypeID, username);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        /// <summary>
        /// DataTable of all content; a DataSet with no tables reaches the caller as a
        /// ColumnManagerException from ColumnManager.
        /// </summary>
        public static System.Data.DataTable GetContent()
        {
            try
            {
                return ColumnManager.GetContent();
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        public static ContentEntity GetContent(int contentID)
        {
            try
            {
                return ColumnManager.GetContent(contentID);
            }
            catch (ColumnManagerException cme)
            {
                throw new ColumnManagerException(cme.Message, cme);
            }
        }
        #endregion
        /// <summary>
        /// A new service instance is created per call and its boolean result is returned directly;
        /// with no try block, anything SqlServerService throws reaches the caller unwrapped, unlike
        /// the forwarding methods above.
        /// </summary>
        public static bool CheckSQLDatabaseExists()
        {
            EFDataProvider.Service.SqlServerService ss = new EFDataProvider.Service.SqlServerService();
            return ss.CheckSQLDatabaseExists();
        }
        /// <summary>
        /// Same direct, unwrapped pattern as the check above; nothing here tests whether the
        /// database exists before asking for a new one, so that check is left to the caller.
        /// </summary>
        public static void CreateNewDatabase()
        {
            EFDataProvider.Service.SqlServerService ss = new EFDataProvider.Service.SqlServerService();
            ss.CreateNewDatabase();
        }
    }
}
