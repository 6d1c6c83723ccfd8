/*
 * Drives a fleet screen over XPO. One unit of work, opened in the constructor, carries every
 * create, edit, delete and status change, and each of these ends with CommitChanges.
 * VehicleCollection, NewCreateVehicle and CloseAction are set from outside and must be in place
 * before the commands that read them run. A status change looks up an xpoReferenceDataValue by its
 * reference data and an integer value, stores it on the vehicle, commits, then copies it onto the
 * matching item in VehicleCollection.
 */
using System;
using DevExpress.Mvvm;
using DevExpress.Data.Filtering;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using PatrolManagement.Models.Utils;
using PatrolManagement.Models.Helpers;
using System.Windows;
using PatrolManagement.Views;
using PatrolManagement.Models.Enums;
using System.Linq;

namespace PatrolManagement.Models.ViewModels
{
    internal class VehicleViewModel : ViewModelBase
    {

        #region Fields

        /// <summary>
        /// Shared by every command method, so one CommitChanges writes all pending changes made
        /// through it, not just the current one.
        /// </summary>
        public readonly UnitOfWork uow;
        XPCollection<xpoGuardVehicle> _VehicleCollection;

        //操作：创建/删除/编辑车辆信息
        readonly DelegateCommand _CreateCommand;
        public readonly DelegateCommand<object> _OnMaintenanceCommand;
        public readonly DelegateCommand<object> _FreeVehicleCommand;
        public readonly DelegateCommand<object> _DeleteCommand;
        public readonly DelegateCommand<object> _EditCommand;
        
        // 当前创建车辆的信息
        xpoGuardVehicle _NewCreateVehicle;

        //关闭窗体
        Action _CloseAction;

        #endregion

        #region Props
        public XPCollection<xpoGuardVehicle> VehicleCollection
        {
            get
            {
                return _VehicleCollection;
            }
            set
            {
                _VehicleCollection = value;
                RaisePropertyChanged("VehicleCollection");
            }
        }
        public Action CloseAction
        {
            get { return _CloseAction; }
            set { _CloseAction = value; }
        }

        public xpoGuardVehicle NewCreateVehicle
        {
            get
            {
                return _NewCreateVehicle;
            }
            set
            {
                _NewCreateVehicle = value;
            }
        }
        #endregion

        #region Commands
        public DelegateCommand CreateCommand
        {
            get
            {
                return _CreateCommand;
            }
        }
        public DelegateCommand<object> OnMaintenanceCommand
        {
            get
            {
                return _OnMaintenanceCommand;
            }
        }
        public DelegateCommand<object> FreeVehicleCommand
        {
            get
            {
                return _FreeVehicleCommand;
            }
        }
        public DelegateCommand<object> DeleteCommand
        {
            get
            {
                return _DeleteCommand;
            }
        }
        public DelegateCommand<object> EditCommand
        {
            get
            {
                return _EditCommand;
            }
        }
        #endregion

        #region Ctor
        public VehicleViewModel()
        {
            uow = XPODataOperations.uowConnect();
            _CreateCommand = new DelegateCommand(createVehicle, canCreate);
            _OnMaintenanceCommand = new DelegateCommand<object>(maintenanceVehicle);
            _FreeVehicleCommand = new DelegateCommand<object>(freeVehicle);
            _DeleteCommand = new DelegateCommand<object>(deleteVehicle);
            _EditCommand = new DelegateCommand<object>(editVehicle);
            VehicleCollection = new XPCollection<xpoGuardVehicle>(uow);
            // The form's draft: its values are copied into the vehicle createVehicle adds.
            NewCreateVehicle = new xpoGuardVehicle(new UnitOfWork());
        }
        #endregion

        #region Command Methods
        bool canCreate()
        {
            return true;
        }

        void createVehicle()
        {
            //存储对创建车辆的数据，添加到数据库中
            xpoGuardVehicle car = new xpoGuardVehicle(this.uow)
            {
                LicenseNumber = this.NewCreateVehicle.LicenseNumber,
                PlateNumber = this.NewCreateVehicle.PlateNumber,
                RefImageName = this.NewCreateVehicle.RefImageName,
                RefThumbName = this.NewCreateVehicle.RefThumbName,
                VehicleModel = this.NewCreateVehicle.VehicleModel,
                VehicleType = this.NewCreateVehicle.VehicleType
            };
            // Takes the value with RefDataValueInt 2 under the VehicleStatus reference data, the
            // same integer freeVehicle uses. If nothing matches, FindObject returns null and
            // Status stays null.
            xpoReferenceData refdata = this.uow.GetDataByID<xpoReferenceData, long>((long)eRefData.VehicleStatus);
            CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("RefDataID", refdata), new BinaryOperator("RefDataValueInt", 2));
            car.Status = this.uow.FindObject<xpoReferenceDataValue>(criteria);

            this.uow.CommitChanges();
            // Reload fetches the list again so the new vehicle appears; it comes after the commit
            // so the row already exists in the store.
            VehicleCollection.Reload();
            MessageBox.Show("The Vehicle : " + car.LicenseNumber.ToString() + " has been Add Successfully");
        }


        //存储当前编辑的车辆信息
        void editVehicle(object param)
        {
            // ShowDialog blocks until the window closes. The window receives only the Oid of
            // NewCreateVehicle, so that property must be set first.
            InputWindow input = new InputWindow(this.NewCreateVehicle.vehicleid);
            input.ShowDialog();
        }
        /// <summary>
        /// Loads the vehicle by id from uow, overwrites its six editable fields with those of
        /// NewCreateVehicle, and commits. CloseAction runs afterwards and must be set, otherwise a
        /// NullReferenceException follows after the data is already saved. When the method returns,
        /// the result is true.
        /// </summary>
        public bool createNewEditVehicle(long vehicleID)
        {
            //从uow中获取车辆对象
            xpoGuardVehicle carCreate = this.uow.GetDataByID<xpoGuardVehicle, long>(vehicleID);
            
            //写入创建车辆数据
            carCreate.LicenseNumber = this.NewCreateVehicle.LicenseNumber;
            carCreate.PlateNumber = this.NewCreateVehicle.PlateNumber;
            carCreate.RefImageName = this.NewCreateVehicle.RefImageName;
            carCreate.RefThumbName = this.NewCreateVehicle.RefThumbName;
            carCreate.VehicleModel = this.NewCreateVehicle.VehicleModel;
            carCreate.VehicleType = this.NewCreateVehicle.VehicleType;

            this.uow.CommitChanges();

            // 添加完成关闭windows
            CloseAction();

            return true;
        }

        // 删除数据库中的数据
        public void deleteVehicle(object param)
        {
            // The deletion is written at once by CommitChanges, together with any other pending
            // changes in uow.
            xpoGuardVehicle delobj = param as xpoGuardVehicle;
            this.uow.Delete(delobj);
            this.uow.CommitChanges();
        }

        //维护车辆，存储在数据库中
        public void maintenanceVehicle(object param)
        {
            xpoGuardVehicle delobj = param as xpoGuardVehicle;
            // Looks up the reference data with id 2 and takes its value whose RefDataValueInt is
            // 8; freeVehicle differs only in taking 2.
            xpoReferenceData refdata = this.uow.GetDataByID<xpoReferenceData,long>(2);
            CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("RefDataID", refdata), new BinaryOperator("RefDataValueInt", 8));
            delobj.Status = this.uow.FindObject<xpoReferenceDataValue>(criteria);
            this.uow.CommitChanges();
            // Copies the status onto the item in VehicleCollection with the same Oid, which
            // matters when that item is a different instance from param. SingleOrDefault throws if
            // two items share the Oid, and a missing item gives null and then a
            // NullReferenceException.
            VehicleCollection.ToList().Where(x => x.vehicleid == delobj.vehicleid).SingleOrDefault().Status = delobj.Status;
        }
        public void freeVehicle(object param)
        {
            // Follows maintenanceVehicle step for step, but with RefDataValueInt 2, the same value
            // createVehicle gives a new vehicle.
            xpoGuardVehicle delobj = param as xpoGuardVehicle;
            xpoReferenceData refdata = this.uow.GetDataByID<xpoReferenceData, long>(2);
            CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("RefDataID", refdata), new BinaryOperator("RefDataValueInt", 2));
            delobj.Status = this.uow.FindObject<xpoReferenceDataValue>(criteria);
            this.uow.CommitChanges();
            VehicleCollection.ToList().Where(x => x.vehicleid == delobj.vehicleid).SingleOrDefault().Status = delobj.Status;
        }
        #endregion
    }
}
