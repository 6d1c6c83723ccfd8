using DevExpress.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Web;
using System.Web.Mvc;
using WebOperator.Controllers.Filters;

namespace WebOperator.Controllers
{
    public class ContactListController : AccountManagementController
    {
        #region ContactList

        public ActionResult ContactListPartial()
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var partitionkey = ((Authorization.WebAuthIdentity)User.Identity).PartitionKey;
            ViewData["partitionkey"] = partitionkey;

            var userCount = unitOfWork.Query<PartitionUser>().Where(u => u.PartitionKey == partitionkey).ToList().Count;
            var isDemoPartition = (userCount <= 1);

            ViewData["isDemoPartition"] = isDemoPartition;
            return PartialView("_ContactListPartial", new List<ScheduleModel>());
        }

        #endregion

        #region PartitionPhoneNumbers

        public ActionResult PartitionPhoneNumbersPartial(string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var model = unitOfWork.Query<PartitionPhoneNumber>().Where(p => p.PartitionKey == partitionkey).OrderBy(p => p.PhoneNumberType).ThenByDescending(p => p.Created).AsEnumerable().Select(p => new PartitionPhoneNumberModel()
            {
                ID = p.ID,
                PartitionKeyID = p.PartitionKeyID,
                Number = p.Number,
                PhoneNumberType = p.PhoneNumberType,
                Status = p.Status,
                Created = p.Created,
                LastModified = p.LastModified
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_PartitionPhoneNumbersPartial", model);
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(PartitionPhoneNumberModel))]
        public ActionResult PartitionPhoneEdit([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionPhoneNumberModel phonenumber, bool insert, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var userId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new PartitionPhoneNumberModel();

            var existingPhoneNumber = unitOfWork.Query<PartitionPhoneNumber>().FirstOrDefault(n => n.ID == phonenumber.ID);

            foreach (var n in unitOfWork.Query<PartitionPhoneNumber>().Where(p => p.PartitionKeyID == partitionkey))
                n.Number = Common.NumberExtensions.GetRationalizedPhoneNumber(n.Number);

            var phone = Common.NumberExtensions.GetRationalizedPhoneNumber(phonenumber.Number);

            if ((existingPhoneNumber == null || phone != existingPhoneNumber.Number) && unitOfWork.Query<PartitionPhoneNumber>().Where(p => p.PartitionKeyID == null || p.PartitionKeyID == partitionkey).Select(p => p.Number).Contains(phone))
                ModelState.AddModelError("Number", "Phone number is already in use.");

            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        var newPhoneNumber = new PartitionPhoneNumber(unitOfWork)
                        {
                            PartitionKeyID = partitionkey,
                            Number = phone,
                            Status = phonenumber.Status,
                            PhoneNumberType = phonenumber.PhoneNumberType,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = userId
                        };
                        existingPhoneNumber = newPhoneNumber;
                    }

                    else
                    {
                        existingPhoneNumber.Number = phone;
                        existingPhoneNumber.Status = phonenumber.Status;
                        existingPhoneNumber.PhoneNumberType = phonenumber.PhoneNumberType;
                        existingPhoneNumber.LastModified = DateTime.Now;
                        existingPhoneNumber.ModifiedByUserID = userId;
                    }

                    unitOfWork.CommitChanges();

                    existingModel = new PartitionPhoneNumberModel()
                    {
                        PartitionKeyID = existingPhoneNumber.PartitionKeyID,
                        ID = existingPhoneNumber.ID,
                        Number = existingPhoneNumber.Number,
                        PhoneNumberType = existingPhoneNumber.PhoneNumberType,
                        Status = existingPhoneNumber.Status,
                        Created = existingPhoneNumber.Created,
                        LastModified = existingPhoneNumber.LastModified
                    };
                }
                catch (Exception)
                {
                    unitOfWork.Rollback();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the phone number.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in PartitionPhoneEdit Modify. PartitionKey: " + partitionkey + " Phone number: " + phonenumber.Number
                    });
                }
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_PartitionPhoneNumbersPartial", new List<PartitionPhoneNumberModel> { existingModel });
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(PartitionPhoneNumberModel))]
        public ActionResult PartitionPhoneDelete([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionPhoneNumberModel phonenumber, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingPhoneNumber = unitOfWork.Query<PartitionPhoneNumber>().FirstOrDefault(n => n.ID == phonenumber.ID);

            if (existingPhoneNumber == null)
                ModelState.AddModelError("ID", "Phone number doesn't exist.");

            try
            {
                unitOfWork.Delete(existingPhoneNumber);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.Rollback();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the phone number.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in PartitionPhoneDelete Modify. PartitionKey: " + partitionkey + " Phone number: " + phonenumber.Number
                });
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_PartitionPhoneNumbersPartial", new List<PartitionPhoneNumberModel>());
        }

        #endregion 

        #region AccountEmails

        public ActionResult AccountEmailsPartial(string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var model = unitOfWork.Query<AccountEmail>().Where(p => p.PartitionKey == partitionkey).AsEnumerable().Select(p => new AccountEmailModel()
            {
                ID = p.ID,
                PartitionKeyID = p.PartitionKeyID,
                AccountEmailAddress = p.AccountEmailAddress
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_AccountEmailsPartial", model);
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(AccountEmailModel))]
        public ActionResult AccountEmailEdit([ModelBinder(typeof(DevExpressEditorsBinder))] AccountEmailModel accountemail, bool insert, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var userId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new AccountEmailModel();

            var existingAccountEmail = unitOfWork.Query<AccountEmail>().FirstOrDefault(n => n.ID == accountemail.ID);
            var email = accountemail.AccountEmailAddress;

            if ((existingAccountEmail == null || email != existingAccountEmail.AccountEmailAddress) && unitOfWork.Query<AccountEmail>().Where(p => p.PartitionKeyID == null || p.PartitionKeyID == partitionkey).Select(p => p.AccountEmailAddress).Contains(email))
                ModelState.AddModelError("AccountEmailAddress", "Email address is already in use.");

            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        var newAccountEmail = new AccountEmail(unitOfWork)
                        {
                            PartitionKeyID = partitionkey,
                            AccountEmailAddress = email,
                            Status = Status.Active,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = userId
                        };
                        existingAccountEmail = newAccountEmail;
                    }

                    else
                    {
                        existingAccountEmail.AccountEmailAddress = email;
                        existingAccountEmail.LastModified = DateTime.Now;
                        existingAccountEmail.ModifiedByUserID = userId;
                    }

                    unitOfWork.CommitChanges();

                    existingModel = new AccountEmailModel()
                    {
                        PartitionKeyID = existingAccountEmail.PartitionKeyID,
                        ID = existingAccountEmail.ID,
                        AccountEmailAddress = existingAccountEmail.AccountEmailAddress
                    };
                }
                catch (Exception)
                {
                    unitOfWork.Rollback();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the email address.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in AccountEmailEdit Modify. PartitionKey: " + partitionkey + " Email: " + accountemail.AccountEmailAddress
                    });
                }
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_AccountEmailsPartial", new List<AccountEmailModel> { existingModel });
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(AccountEmailModel))]
        public ActionResult AccountEmailDelete([ModelBinder(typeof(DevExpressEditorsBinder))] AccountEmailModel accountemail, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingAccountEmail = unitOfWork.Query<AccountEmail>().FirstOrDefault(n => n.ID == accountemail.ID);

            if (existingAccountEmail == null)
                ModelState.AddModelError("ID", "Email address doesn't exist.");

            try
            {
                unitOfWork.Delete(existingAccountEmail);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.Rollback();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the email address.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in AccountEmailDelete Modify. PartitionKey: " + partitionkey + " Email: " + accountemail.AccountEmailAddress
                });
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_AccountEmailsPartial", new List<AccountEmailModel>());
        }

        #endregion

        #region Users 

        public ActionResult UsersPartial(string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;

            var model = unitOfWork.Query<PartitionUser>().Where(p => p.PartitionKey == partitionkey).OrderByDescending(p => p.Status).ThenBy(p => p.FirstName).ThenBy(p => p.LastName).AsEnumerable().Select(p => new UserModel()
            {
                PartitionKeyID = p.PartitionKeyID,
                UserID = p.UserID,
                FirstName = p.FirstName,
                LastName = p.LastName,
                Password = p.Password,
                UserName = p.UserName,
                Status = p.Status,
                Created = p.Created,
                LastModified = p.LastModified
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UsersPartial", model);
        }

        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserModel))]
        public ActionResult UserEdit([ModelBinder(typeof(DevExpressEditorsBinder))] UserModel user, bool insert, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var userId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new UserModel();

            var existingUser = unitOfWork.Query<PartitionUser>().FirstOrDefault(n => n.UserID.ToString() == user.UserID);

            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        var newly = new PartitionUser(unitOfWork)
                        {
                            PartitionKeyID = partitionkey,
                            FirstName = user.FirstName,
                            LastName = user.LastName,
                            Password = Utility.HashGenerator.GenerateSHA256(user.Password),
                            RoleID = user.RoleID,
                            UserName = user.UserName,
                            Status = Status.Active,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = userId
                        };
                        existingUser = newly;
                    }

                    else
                    {
                        existingUser.FirstName = user.FirstName;
                        existingUser.LastName = user.LastName;
                        existingUser.Password = Utility.HashGenerator.GenerateSHA256(user.Password);
                        existingUser.RoleID = user.RoleID;
                        existingUser.UserName = user.UserName;
                        existingUser.Status = user.Status;
                        existingUser.LastModified = DateTime.Now;
                        existingUser.ModifiedByUserID = userId;
                    }

                    unitOfWork.CommitChanges();

                    unitOfWork.Query<PartitionUser>().Where(u => u.ID == userId).FirstOrDefault().UpdatePartitionKeyCache();

                    existingModel = new UserModel()
                    {
                        PartitionKeyID = existingUser.PartitionKeyID,
                        UserID = existingUser.UserID.ToString(),
                        FirstName = existingUser.FirstName,
                        LastName = existingUser.LastName,
                        Password = existingUser.Password,
                        UserName = existingUser.UserName,
                        Status = existingUser.Status,
                        Created = existingUser.Created,
                        LastModified = existingUser.LastModified
                    };
                }
                catch (Exception)
                {
                    unitOfWork.Rollback();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the user.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in UserEdit Modify. PartitionKey: " + partitionkey + " UserID: " + user.UserID
                    });
                }
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UsersPartial", new List<UserModel> { existingModel });
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserModel))]
        public ActionResult UserDelete([ModelBinder(typeof(DevExpressEditorsBinder))] UserModel user, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingUser = unitOfWork.Query<PartitionUser>().FirstOrDefault(n => n.UserID.ToString() == user.UserID);

            if (existingUser == null)
                ModelState.AddModelError("ID", "User doesn't exist.");

            try
            {
                unitOfWork.Delete(existingUser);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.Rollback();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the user.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in UserDelete Modify. PartitionKey: " + partitionkey + " UserID: " + user.UserID
                });
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UsersPartial", new List<UserModel>());
        }
        #endregion

        #region UserPhoneNumbers

        public ActionResult UserPhoneNumbersPartial(long? userid, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;

            var model = unitOfWork.Query<UserPhoneNumber>().Where(p => p.UserID == userid).OrderBy(p => p.PhoneNumberType).ThenByDescending(p => p.Created).AsEnumerable().Select(p => new UserPhoneNumberModel()
            {
                ID = p.ID,
                UserID = p.UserID,
                Number = p.Number,
                PhoneNumberType = p.PhoneNumberType,
                Status = p.Status,
                Created = p.Created,
                LastModified = p.LastModified
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserPhoneNumbersPartial", model);
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserPhoneNumberModel))]
        public ActionResult UserPhoneNumberEdit([ModelBinder(typeof(DevExpressEditorsBinder))] UserPhoneNumberModel phonenumber, bool insert, string partitionkey, long userid)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var localUserId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new UserPhoneNumberModel();

            var existingPhoneNumber = unitOfWork.Query<UserPhoneNumber>().FirstOrDefault(n => n.ID == phonenumber.ID);

            foreach (var n in unitOfWork.Query<UserPhoneNumber>().Where(p => p.UserID == userid))
                n.Number = Common.NumberExtensions.GetRationalizedPhoneNumber(n.Number);

            var phone = Common.NumberExtensions.GetRationalizedPhoneNumber(phonenumber.Number);

            if ((existingPhoneNumber == null || phone != existingPhoneNumber.Number) && unitOfWork.Query<UserPhoneNumber>().Where(p => p.UserID == userid).Select(p => p.Number).Contains(phone))
                ModelState.AddModelError("Number", "Phone number is already in use.");

            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        var newPhoneNumber = new UserPhoneNumber(unitOfWork)
                        {
                            UserID = userid,
                            Number = phone,
                            Status = phonenumber.Status,
                            PhoneNumberType = phonenumber.PhoneNumberType,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = localUserId
                        };
                        existingPhoneNumber = newPhoneNumber;
                    }

                    else
                    {
                        existingPhoneNumber.Number = phone;
                        existingPhoneNumber.Status = phonenumber.Status;
                        existingPhoneNumber.PhoneNumberType = phonenumber.PhoneNumberType;
                        existingPhoneNumber.LastModified = DateTime.Now;
                        existingPhoneNumber.ModifiedByUserID = localUserId;
                    }

                    unitOfWork.CommitChanges();

                    foreach (var user in unitOfWork.Query<PartitionUser>().Where(u => u.UserID == localUserId))
                        user.UpdatePartitionKeyCache();

                    existingModel = new UserPhoneNumberModel()
                    {
                        ID = existingPhoneNumber.ID,
                        UserID = existingPhoneNumber.UserID,
                        Number = existingPhoneNumber.Number,
                        PhoneNumberType = existingPhoneNumber.PhoneNumberType,
                        Status = existingPhoneNumber.Status,
                        Created = existingPhoneNumber.Created,
                        LastModified = existingPhoneNumber.LastModified
                    };
                }
                catch (Exception)
                {
                    unitOfWork.Rollback();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the phone number.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in UserPhoneNumberEdit Modify. PartitionKey: " + partitionkey + " UserID: " + userid + " Phone number: " + phonenumber.Number
                    });
                }
            }

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserPhoneNumbersPartial", new List<UserPhoneNumberModel> { existingModel });
        }
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserPhoneNumberModel))]
        public ActionResult UserPhoneNumberDelete([ModelBinder(typeof(DevExpressEditorsBinder))] UserPhoneNumberModel phonenumber, long userid, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingPhoneNumber = unitOfWork.Query<UserPhoneNumber>().FirstOrDefault(n => n.ID == phonenumber.ID);

            if (existingPhoneNumber == null)
                ModelState.AddModelError("ID", "Phone number doesn't exist.");

            try
            {
                unitOfWork.Delete(existingPhoneNumber);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.Rollback();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the phone number.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in UserPhoneNumberDelete Modify. PartitionKey: " + partitionkey + " Phone number: " + phonenumber.Number
                });
            }


            var userToken = Common.HttpContextHelper.GetUserBySavedToken(unitOfWork, HttpContext);
            if (userToken != null)
            {
                var userObject = unitOfWork.GetObjectByKey<PartitionUser>(userToken.UserGuid);
                if (userObject != null && userObject.RecentPhoneNumbers != null)
                {
                    if (userObject.RecentPhoneNumbers.Contains(phonenumber.Number))
                        userObject.RecentPhoneNumbers = userObject.RecentPhoneNumbers.Replace(phonenumber.Number, "");
                    unitOfWork.CommitChanges();
                    Common.HttpContextHelper.RefreshSavedToken(unitOfWork, HttpContext);
                }
            }

            ((Authorization.WebAuthIdentity)User.Identity).UpdateUserIdentity();

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserPhoneNumbersPartial", new List<UserPhoneNumberModel>());
        }
        #endregion 

        #region UserInfo

        public ActionResult UserInfoPartial(long? userid, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var user = unitOfWork.Query<PartitionUser>().FirstOrDefault(n => n.UserID == userid);

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserInfoPartial", user);
        }
        #endregion
    }
}
