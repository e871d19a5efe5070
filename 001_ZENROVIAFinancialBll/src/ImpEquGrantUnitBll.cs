/*
 * Keeps grant-unit records in step with a flag on their purchase units. Single-record methods
 * forward to ImpEquGrantUnitDal, while Save and DeleteByUuid open that object's DataAccess, build
 * a PurchaseUnitDal on the same DataAccess, start a transaction and change both record kinds
 * before committing. A failed step rolls back and returns false, and finally closes the connection
 * on every path, including the early returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class ImpEquGrantUnitBll
    {
        /// <summary>
        /// Its DataAccess is also opened, given the transaction and closed by Save and
        /// DeleteByUuid.
        /// </summary>
        private ZENROVIA.Financial.Access.ImpEquGrantUnitDal _impEquGrantUnitDal;
        public ImpEquGrantUnitBll()
        {
            this._impEquGrantUnitDal = new ZENROVIA.Financial.Access.ImpEquGrantUnitDal();
        }

        public bool Insert(ImpEquGrantUnitModel _pImpEquGrantUnitModel)
        {
            return this._impEquGrantUnitDal.Insert(_pImpEquGrantUnitModel);
        }

        public bool DeleteByPrimary(String pUuid)
        {
            return this._impEquGrantUnitDal.DeleteOneByPrimary(pUuid);
        }

        public bool Update(ImpEquGrantUnitModel _pImpEquGrantUnitModel)
        {
            return this._impEquGrantUnitDal.Update(_pImpEquGrantUnitModel);
        }

        public String GeneratePrimarykey()
        {
            return this._impEquGrantUnitDal.GeneratePrimarykey();
        }

        public ImpEquGrantUnitModel SelectOneByPrimary(String pUuid)
        {
            return this._impEquGrantUnitDal.SelectOneByPrimary(pUuid);
        }

        public List<ImpEquGrantUnitModel> SelectAll()
        {
            return this._impEquGrantUnitDal.SelectAll();
        }

        public DataTable SelectDataTableByCondation(PurchaseUnitModel unitModel, DateTime? deStart, DateTime? deEnd)
        {
            return _impEquGrantUnitDal.SelectDataTableByCondation(unitModel, deStart, deEnd);
        }

        /// <summary>
        /// Looks up the unit through a new PurchaseUnitBll and returns true only when IsStuOrRes is
        /// exactly "1". A value of "0", null or any other text gives false, and a missing unit
        /// throws instead of returning false.
        /// </summary>
        public bool SelectIsStuOrReg(String purUnitId)
        {
            PurchaseUnitBll pu = new PurchaseUnitBll();
            PurchaseUnitModel purchaseUnitModel = pu.SelectOneByPrimary(purUnitId);
            if (purchaseUnitModel == null)
            {
                throw new Exception("找不到该单位");
            }
            if (purchaseUnitModel.IsStuOrRes != null&&purchaseUnitModel.IsStuOrRes.Equals("1"))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Upserts each record and copies isStuOrReg onto its purchase unit in one transaction.
        /// DataAccess is opened first, then PurchaseUnitDal is built over it, then the transaction
        /// starts. It returns true only when every item succeeds; an empty list commits nothing and
        /// returns true.
        /// </summary>
        public Boolean Save(List<ImpEquGrantUnitModel> list, String isStuOrReg)
        {
            Boolean result = true;
            try
            {
                this._impEquGrantUnitDal.DataAccess.Open();
                ZENROVIA.Financial.Access.PurchaseUnitDal purUnitDal = new ZENROVIA.Financial.Access.PurchaseUnitDal(this._impEquGrantUnitDal.DataAccess);
                IDbTransaction dbTransaction = this._impEquGrantUnitDal.DataAccess.BeginTransaction();
                foreach (ImpEquGrantUnitModel m in list)
                {
                    // A record whose Uuid already exists is updated and any other is inserted, and
                    // a false from either call rolls everything back and stops.
                    if (SelectOneByPrimary(m.Uuid) == null)
                    {
                        if (!Insert(m))
                        {
                            dbTransaction.Rollback();
                            return false;
                        }
                    }
                    else
                    {
                        if (!Update(m))
                        {
                            dbTransaction.Rollback();
                            return false;
                        }
                    }
                    // A grant unit whose purchase unit is not found is still saved, and only the
                    // units that are found get the flag.
                    PurchaseUnitModel purUnit = purUnitDal.SelectOneByPrimary(m.PurUnitId);
                    if (purUnit != null)
                    {
                        purUnit.IsStuOrRes = isStuOrReg;
                        if (!purUnitDal.Update(purUnit))
                        {
                            dbTransaction.Rollback();
                            return false;
                        }
                    }


                }
                dbTransaction.Commit();


            }
            catch (Exception ex)
            {
                // Errors show up as a message box and a false result, not as an exception, so
                // callers must check the return value.
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowError(ex.Message);
                result = false;

            }
            finally
            {
                this._impEquGrantUnitDal.DataAccess.Close();

            }

            return result;
        }

        /// <summary>
        /// Deletes one record in a transaction. If the record exists and IsAvailable is "1", it
        /// first resets its purchase unit's IsStuOrRes to "0". A missing record skips the reset and
        /// goes straight to the delete, whose result chooses between rollback with false and commit
        /// with true.
        /// </summary>
        public Boolean DeleteByUuid(String uuid)
        {
            bool result = true;
            try
            {
                this._impEquGrantUnitDal.DataAccess.Open();
                ZENROVIA.Financial.Access.PurchaseUnitDal purUnitDal = new ZENROVIA.Financial.Access.PurchaseUnitDal(this._impEquGrantUnitDal.DataAccess);
                IDbTransaction dbTransaction = this._impEquGrantUnitDal.DataAccess.BeginTransaction();
                ImpEquGrantUnitModel p = SelectOneByPrimary(uuid);
                if (p != null)
                {
                    // An unavailable record is deleted without touching its purchase unit.
                    if (p.IsAvailable.Equals("1"))
                    {
                        PurchaseUnitModel purUnit = purUnitDal.SelectOneByPrimary(p.PurUnitId);
                        purUnit.IsStuOrRes = "0";
                        if (!purUnitDal.Update(purUnit))
                        {
                            dbTransaction.Rollback();
                            return false;
                        }
                    }
                }
                if (!this._impEquGrantUnitDal.DeleteOneByPrimary(uuid))
                {
                    dbTransaction.Rollback();
                    return false;
                }
                dbTransaction.Commit();
            }
            catch (Exception ex)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowError(ex.Message);
                result = false;
            }
            finally
            {
                this._impEquGrantUnitDal.DataAccess.Close();

            }
            return result;
        }
    }
}
