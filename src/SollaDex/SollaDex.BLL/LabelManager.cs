/*
 * Business-layer operations for labels and their sections: each static method builds fresh
 * LabelDAO, LabelSectionDAO or SectionEffectDAO instances and calls them. Writes that touch both a
 * label and its sections run in a set order, label first and sections after, with each section's
 * LabelID copied from the label. Every method turns any exception raised inside its try block into
 * a LabelManagerException carrying the same message and the caught exception, and two reads return
 * the first table of a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SollaDex.Data;
using Lorrinor.Framework.ExceptionHandling;

namespace SollaDex.BLL
{
    public class LabelManager
    {
        /// <summary>
        /// Composite-format template with a single slot, {0}, for a label id.
        /// </summary>
        public const string SELECT_SECTIONS_BY_LABELID = "select * from LabelSection Where labelid={0}";

        /// <summary>
        /// The label is saved before any section, and its LabelID is read only after Save, so each
        /// section receives whatever id the label holds at that point. An empty list saves only the
        /// label; a null list throws inside the loop after the label is already saved, and that
        /// error is wrapped like any other.
        /// </summary>
        public static void SaveLabel(LabelEntity labelEntity, List<LabelSectionEntity> labelSectionEntityList)
        {
            try
            {
                LabelDAO lDao = new LabelDAO();
                lDao.Save(labelEntity);
                LabelSectionDAO lsDao = new LabelSectionDAO();
                foreach (LabelSectionEntity lse in labelSectionEntityList)
                {
                    lse.LabelID = labelEntity.LabelID;
                    lsDao.Save(lse);
                }
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Replaces the sections in two passes: first each section on the entity's
        /// LabelSectionByLabelID collection is deleted, then each given section is stamped with the
        /// label id and saved. Because deletes come first, a section object that appears in both
        /// collections ends up saved.
        /// </summary>
        public static void ModifyLabel(LabelEntity labelEntity, List<LabelSectionEntity> labelSectionEntityList)
        {
            try
            {
                LabelDAO lDao = new LabelDAO();
                lDao.Update(labelEntity);
                LabelSectionDAO lsDao = new LabelSectionDAO();
                // The old sections come from the entity the caller passes in, not from a fresh
                // query, so only the sections loaded on that entity are removed.
                foreach (LabelSectionEntity lse in labelEntity.LabelSectionByLabelID)
                {
                    lsDao.Delete(lse);//删除原来关联的label section
                }
                foreach (LabelSectionEntity lse in labelSectionEntityList)
                {
                    lse.LabelID = labelEntity.LabelID;
                    lsDao.Save(lse);//增加现有的label section
                }
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Deletes the label first, then looks up its sections by the same integer id and deletes
        /// each one by LabelSectionID; the lookup uses only the id value, so it does not need the
        /// label row to still exist.
        /// </summary>
        public static void DeleteLabel(int labelID)
        {
            try
            {
                LabelDAO lDao = new LabelDAO();
                lDao.Delete(labelID);
                LabelSectionDAO lsDao = new LabelSectionDAO();
                IList<LabelSectionEntity> lseList = lsDao.SelectAllByLabelID(labelID);
                foreach (LabelSectionEntity lse in lseList)
                {//删除原来关联的label section
                    lsDao.Delete(lse.LabelSectionID);
                }

            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        public static LabelEntity GetLabel(int labelID)
        {
            try
            {
                LabelDAO lDao = new LabelDAO();
                return lDao.SelectById(labelID);
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        public static System.Data.DataTable GetLabelTabel(int labelID)
        {
            try
            {
                LabelDAO lDao = new LabelDAO();
                // Takes the first table of the DAO's DataSet; a DataSet with no tables throws
                // here, and that error is wrapped.
                return lDao.SelectDatasetById(labelID).Tables[0];
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        public static List<LabelEntity> GetLabelList()
        {
            try
            {
                LabelDAO lDao = new LabelDAO();
                return lDao.SelectAll();
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Returns the DAO's IList for the label as given.
        /// </summary>
        public static IList<LabelSectionEntity> GetLabelSectionList(int labelID)
        {
            try
            {
                LabelSectionDAO lsDao = new LabelSectionDAO();
                return lsDao.SelectAllByLabelID(labelID);
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        public static System.Data.DataTable GetLabelSections(int labelID)
        {
            try
            {
                LabelSectionDAO lsDao = new LabelSectionDAO();
                return lsDao.GetDataSetByLabelId(labelID).Tables[0];
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
        /// <summary>
        /// Reads all section effects; no label id is involved.
        /// </summary>
        public static List<SectionEffectEntity> GetSectionEffectList()
        {
            try
            {
                SectionEffectDAO seDao = new SectionEffectDAO();
                return seDao.SelectAll();
                
            }
            catch (BaseException be)
            {
                throw new LabelManagerException(be.Message, be);
            }
            catch (Exception e)
            {
                throw new LabelManagerException(e.Message, e);
            }
        }
    }
}
