/*
 * Business-layer operations for brands, column types and content records, each a static method
 * that builds a fresh DAO, makes one data call and returns the result either unchanged or
 * filtered. No state is kept between calls; apart from the methods, the class holds only two
 * public constants. Every method turns any exception raised inside its try block into a
 * ColumnManagerException with the same message and the caught exception, so callers such as
 * DataSourceManager need to catch only that one type. One content query filters in memory with
 * LINQ, another asks the DAO for an account-scoped list, and one returns the first table of a
 * DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SollaDex.Data;
using Lorrinor.Framework.ExceptionHandling;
using System.Data;

namespace SollaDex.BLL
{
    /// <summary>
    /// Holds only static members, so it is used without creating an instance, and no call depends
    /// on an earlier one.
    /// </summary>
    public class ColumnManager
    {
        #region Brand
        public static void SaveBrand(BrandEntity brandEntity)
        {
            // BaseException is caught before Exception because C# rejects a catch clause that
            // follows one for its base type; both branches build the same wrapper from the message
            // and the caught exception.
            try
            {
                // A new DAO is created on every call; nothing is cached in the manager.
                BrandDAO brandDAO = new BrandDAO();
                brandDAO.Save(brandEntity);
            }
            catch (BaseException be)
            {
                // A framework exception is still wrapped rather than rethrown as is, so the caller
                // receives a ColumnManagerException whose message matches the original.
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        public static void ModifyBrand(BrandEntity brandEntity)
        {
            try
            {
                BrandDAO brandDAO = new BrandDAO();
                brandDAO.Update(brandEntity);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Deletes by id value only; this method makes no other call, so no brand content or column
        /// types are touched here.
        /// </summary>
        public static void DeleteBrand(int brandID)
        {
            try
            {
                BrandDAO brandDAO = new BrandDAO();
                brandDAO.Delete(brandID);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// The DAO's list is returned directly, with no sorting or filtering added.
        /// </summary>
        public static List<BrandEntity> GetBrandList()
        {
            try
            {
                BrandDAO brandDAO = new BrandDAO();
                return brandDAO.SelectAll();
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        #endregion
        #region ColumnType
        public static void SaveColumnType(ColumnTypeEntity columnTypeEntity)
        {
            try
            {
                ColumnTypeDAO columnTypeDAO = new ColumnTypeDAO();
                columnTypeDAO.Save(columnTypeEntity);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Same wrap-and-rethrow shape as the brand methods; the entity goes to Update rather than
        /// Save.
        /// </summary>
        public static void ModifyColumnType(ColumnTypeEntity columnTypeEntity)
        {
            try
            {
                ColumnTypeDAO columnTypeDAO = new ColumnTypeDAO();
                columnTypeDAO.Update(columnTypeEntity);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        public static void DeleteColumnType(int columnTypeID)
        {
            try
            {
                ColumnTypeDAO columnTypeDAO = new ColumnTypeDAO();
                columnTypeDAO.Delete(columnTypeID);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Single-row lookup; for an unknown id the caller gets whatever SelectById yields.
        /// </summary>
        public static ColumnTypeEntity GetColumnType(int columnTypeID)
        {
            try
            {
                ColumnTypeDAO columnTypeDAO = new ColumnTypeDAO();
                return columnTypeDAO.SelectById(columnTypeID);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Returns the DAO's full list of column types as given.
        /// </summary>
        public static List<ColumnTypeEntity> GetColumnTypeList()
        {
            try
            {
                ColumnTypeDAO columnTypeDAO = new ColumnTypeDAO();
                return columnTypeDAO.SelectAll();
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        #endregion
        #region Content
        /// <summary>
        /// Content operations keep the same one-DAO-call shape; ContentDAO also supplies the
        /// DataSet query and the account-scoped query further down.
        /// </summary>
        public static void SaveContent(ContentEntity contentEntity)
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                contentDAO.Save(contentEntity);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        public static void ModifyContent(ContentEntity contentEntity)
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                contentDAO.Update(contentEntity);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Removes one content row by its id through ContentDAO.Delete.
        /// </summary>
        public static void DeleteContent(int contentID)
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                contentDAO.Delete(contentID);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }

        /// <summary>
        /// Public SQL template with two composite-format slots, {0} for a brand id and {1} for a
        /// column type id, filled in that order.
        /// </summary>
        public const string SELECT_CONTENT_BY_BRAND_COLUMNTYPE = "select * from columntype where brandid={0} and columntypeid={1}";
        public const int COLOR_COLUMNTYPEID = 3;
        /// <summary>
        /// Loads every content row through SelectAll and filters in memory, so the cost grows with
        /// the whole table rather than with the number of matches. A row is kept only when both
        /// BrandID and ColumnTypeID equal the arguments: with brandID 2 and columnTypeID 5, a row
        /// with 2 and 5 is kept and a row with 2 and 4 is dropped. No match gives an empty list,
        /// not null.
        /// </summary>
        public static List<ContentEntity> GetContentList(int brandID, int columnTypeID)
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                List<ContentEntity> contentEntityList = contentDAO.SelectAll();
                // The query is deferred and runs only when ToList enumerates it below, still
                // inside the try, so errors raised during filtering are wrapped as well.
                var list = from ce in contentEntityList
                           where ce.BrandID.Equals(brandID) && ce.ColumnTypeID.Equals(columnTypeID)
                           select ce;
                // ToList copies the matches into a new list, so adding to it or removing from it
                // does not change the list SelectAll returned; the entity objects themselves are
                // shared.
                return list.ToList<ContentEntity>();
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Account-scoped variant: selection is handed to SelectCustomByOwnerAndType with the
        /// column type id first and the username second, and that list is returned as given.
        /// </summary>
        public static List<ContentEntity> GetContentList(int brandID, int columnTypeID, string username)
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                //按账户查询字库
                return contentDAO.SelectCustomByOwnerAndType(columnTypeID, username);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Returns the first table of the DataSet from SelectAllDataSet; if the DataSet has no
        /// tables, the Tables[0] index throws and the caller sees it as a ColumnManagerException.
        /// </summary>
        public static DataTable GetContent()
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                return contentDAO.SelectAllDataSet().Tables[0];
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Overloads the parameterless GetContent: this one returns a single entity by id instead
        /// of a DataTable of all rows.
        /// </summary>
        public static ContentEntity GetContent(int contentID)
        {
            try
            {
                ContentDAO contentDAO = new ContentDAO();
                return contentDAO.SelectById(contentID);
            }
            catch (BaseException be)
            {
                throw new ColumnManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new ColumnManagerException(e.Message, e);
            }
        }
        #endregion
    }
}
