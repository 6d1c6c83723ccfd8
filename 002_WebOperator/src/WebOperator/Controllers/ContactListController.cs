/*
 * Serves the partial views and grid callbacks for one partition's contact data: partition phone
 * numbers, account email addresses, users, user phone numbers and a single user's details. Every
 * action takes the data session and user ID from the signed-in identity, cast to
 * Authorization.WebAuthIdentity. List actions query records, map them to view models and return a
 * partial view. Edit actions check input, insert or update a record, commit, and send back a
 * one-item list. Delete actions remove a record, commit, and send back an empty list; on any
 * exception they roll back and render _ErrorPartial, and the partition key is always passed back
 * through ViewData["selectedpartitionkey"].
 */
using DevExpress.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Web;
using System.Web.Mvc;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers.Filters;
using WebOperator.Models.Forms;

namespace WebOperator.Controllers
{
    /// <summary>
    /// Controller whose actions all read the unit of work from the current identity, so changes
    /// from earlier steps of one request are committed or rolled back together by the CommitChanges
    /// and RollbackTransaction calls below.
    /// </summary>
    public class ContactListController : AccountManagementController
    {
        #region ContactList

        /// <summary>
        /// Top-level contact list panel; it needs only the partition key and a flag, since each
        /// section loads its own data through the partial actions below.
        /// </summary>
        public ActionResult ContactListPartial()
        {
            // The cast throws InvalidCastException if the request identity is not a
            // WebAuthIdentity, so these actions need that authentication to be in place.
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var partitionkey = ((Authorization.WebAuthIdentity)User.Identity).PartitionKey;
            ViewData["partitionkey"] = partitionkey;

            // The partition is matched by comparing its numeric ID as a string with the key, so
            // "42" matches partition 42 but " 42" or "042" match nothing; ToList loads every
            // matching user before counting.
            var userCount = unitOfWork.Query<xpoUser>().Where(u => u.Partition.partitionid.ToString() == partitionkey).ToList().Count;
            // A partition with zero or one user counts as a demo partition: with 1 user the flag
            // is true, with 2 it is false.
            var isDemoPartition = (userCount <= 1);

            ViewData["isDemoPartition"] = isDemoPartition;
            // The view gets an empty model; its content comes from the flags in ViewData and the
            // other partial actions.
            return PartialView("_ContactListPartial", new List<ScheduleModel>());
        }

        #endregion

        #region PartitionPhoneNumbers

        /// <summary>
        /// Lists a partition's phone numbers for the grid, sorted by type and then newest first
        /// within each type.
        /// </summary>
        public ActionResult PartitionPhoneNumbersPartial(string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            // AsEnumerable moves the projection into memory, so the model is built lazily as the
            // view enumerates it, and the xpoPartition object is handed to the view as it is.
            var model = unitOfWork.Query<xpoPartitionPhoneNumber>().Where(p => p.Partition.partitionid.ToString() == partitionkey).OrderBy(p => p.type).ThenByDescending(p => p.Created).AsEnumerable().Select(p => new PartitionPhoneNumberModel()
            {
                ID = p.phonenumberid,
                Partition = p.Partition,
                phone = p.phonenumber,
                type = p.type,
                Status = p.Status,
                Created = p.Created,
                LastModified = p.LastModified
            });

            // The grid's edit and delete callbacks read this key back to send partitionkey with
            // their posts.
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_PartitionPhoneNumbersPartial", model);
        }
        /// <summary>
        /// Grid callback for both insert and update; the insert flag picks the path, and the result
        /// is a list with only the saved row.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(PartitionPhoneNumberModel))]
        public ActionResult PartitionPhoneEdit([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionPhoneNumberModel phonenumber, bool insert, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var userId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new PartitionPhoneNumberModel();

            // On insert the bound ID matches no record, so this is null and the duplicate check
            // below always runs.
            var existingPhoneNumber = unitOfWork.Query<xpoPartitionPhoneNumber>().FirstOrDefault(n => n.phonenumberid == phonenumber.ID);

            // Rewrites every stored number in this partition into normalized form; these changes
            // reach the database only when a later CommitChanges runs.
            foreach (var n in unitOfWork.Query<xpoPartitionPhoneNumber>().Where(p => p.Partition.partitionid.ToString() == partitionkey))
                n.phonenumber = Common.NumberExtensions.GetRationalizedPhoneNumber(n.phonenumber);

            // The submitted number is normalized the same way, so stored and new values are
            // compared in one form.
            var phone = Common.NumberExtensions.GetRationalizedPhoneNumber(phonenumber.phone);

            // The uniqueness check is skipped only when an existing record keeps its own number.
            // Example: changing only the status of a record stored as N skips it, while changing
            // it to M fails if M is already in this partition or on a record with no partition.
            if ((existingPhoneNumber == null || phone != existingPhoneNumber.phonenumber) && unitOfWork.Query<xpoPartitionPhoneNumber>().Where(p => p.Partition == null || p.Partition.partitionid.ToString() == partitionkey).Select(p => p.phonenumber).Contains(phone))
                ModelState.AddModelError("Number", "Phone number is already in use.");

            if (ModelState.IsValid)
            {
                try
                {
                    // long.Parse on the key is inside the try, so a non-numeric key ends in the
                    // error partial, not an unhandled exception.
                    if (insert == true)
                    {
                        var newPhoneNumber = new xpoPartitionPhoneNumber(unitOfWork)
                        {
                            Partition = unitOfWork.GetObjectByKey<xpoPartition>(long.Parse(partitionkey)),
                            phonenumber = phone,
                            Status = phonenumber.Status,
                            type = phonenumber.type,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = userId
                        };
                        // Points both paths at one object so the model built after the commit has
                        // the generated ID.
                        existingPhoneNumber = newPhoneNumber;
                    }

                    else
                    {
                        existingPhoneNumber.phonenumber = phone;
                        existingPhoneNumber.Status = phonenumber.Status;
                        existingPhoneNumber.type = phonenumber.type;
                        existingPhoneNumber.LastModified = DateTime.Now;
                        existingPhoneNumber.ModifiedByUserID = userId;
                    }

                    // Saves the new or changed record together with the normalized numbers from
                    // the loop above.
                    unitOfWork.CommitChanges();

                    // When validation fails this block is skipped and the view gets one blank
                    // model, with the errors left in ModelState.
                    existingModel = new PartitionPhoneNumberModel()
                    {
                        Partition = existingPhoneNumber.Partition,
                        ID = existingPhoneNumber.phonenumberid,
                        phone = existingPhoneNumber.phonenumber,
                        type = existingPhoneNumber.type,
                        Status = existingPhoneNumber.Status,
                        Created = existingPhoneNumber.Created,
                        LastModified = existingPhoneNumber.LastModified
                    };
                }
                catch (Exception)
                {
                    // Undoes pending changes in the shared unit of work, including the
                    // normalization loop's edits.
                    unitOfWork.RollbackTransaction();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the phone number.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in PartitionPhoneEdit Modify. PartitionKey: " + partitionkey + " Phone number: " + phonenumber.phone
                    });
                }
            }
            // The single-row list lets the grid show the saved row; the empty model from the
            // invalid path shows nothing.
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_PartitionPhoneNumbersPartial", new List<PartitionPhoneNumberModel> { existingModel });
        }
        /// <summary>
        /// Removes one partition phone number by its bound ID.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(PartitionPhoneNumberModel))]
        public ActionResult PartitionPhoneDelete([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionPhoneNumberModel phonenumber, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingPhoneNumber = unitOfWork.Query<xpoPartitionPhoneNumber>().FirstOrDefault(n => n.phonenumberid == phonenumber.ID);

            // Reports a missing record to the grid through ModelState.
            if (existingPhoneNumber == null)
                ModelState.AddModelError("ID", "Phone number doesn't exist.");

            try
            {
                // Delete and commit share one try, so a failure in either rolls back and shows the
                // error partial.
                unitOfWork.Delete(existingPhoneNumber);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.RollbackTransaction();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the phone number.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in PartitionPhoneDelete Modify. PartitionKey: " + partitionkey + " Phone number: " + phonenumber.phone
                });
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            // An empty list is returned after a delete; the grid reloads its rows through
            // PartitionPhoneNumbersPartial.
            return PartialView("_PartitionPhoneNumbersPartial", new List<PartitionPhoneNumberModel>());
        }

        #endregion 

        #region AccountEmails

        /// <summary>
        /// Lists the emails of every account that has this partition among its partitions, with no
        /// sort order.
        /// </summary>
        public ActionResult AccountEmailsPartial(string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            // Filtering through Account.Partitions means an email appears for each partition of
            // its account, not only the one it was added from.
            var model = unitOfWork.Query<xpoAccountEmail>().Where(p => p.Account.Partitions.Any(x => x.partitionid.ToString() == partitionkey)).AsEnumerable().Select(p => new AccountEmailModel()
            {
                ID = p.accountemailid,
                Account = p.Account,
                email = p.email
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_AccountEmailsPartial", model);
        }
        /// <summary>
        /// Insert or update of an account email, following the same steps as PartitionPhoneEdit
        /// without any normalization of the address.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(AccountEmailModel))]
        public ActionResult AccountEmailEdit([ModelBinder(typeof(DevExpressEditorsBinder))] AccountEmailModel accountemail, bool insert, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var userId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new AccountEmailModel();

            // A bound ID that matches no record leaves this null, which is the usual case on
            // insert.
            var existingAccountEmail = unitOfWork.Query<xpoAccountEmail>().FirstOrDefault(n => n.accountemailid == accountemail.ID);
            var email = accountemail.email;
            // Runs outside the try, so a bad key or a missing partition raises an exception here
            // instead of rendering the error partial.
            var account = unitOfWork.GetObjectByKey<xpoPartition>(long.Parse(partitionkey)).Account;

            // Duplicates are checked against the emails of this account and of records with no
            // account. Example: re-saving an email unchanged skips the check; changing it to one
            // another record of the account already uses adds the error.
            if ((existingAccountEmail == null || email != existingAccountEmail.email) && unitOfWork.Query<xpoAccountEmail>().Where(p => p.Account == null || p.Account == account).Select(p => p.email).Contains(email))
                ModelState.AddModelError("AccountEmailAddress", "Email address is already in use.");

            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        // New emails always start as Active; the update path never changes Status.
                        var newAccountEmail = new xpoAccountEmail(unitOfWork)
                        {
                            Account = account,
                            email = email,
                            Status = Status.Active,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = userId
                        };
                        existingAccountEmail = newAccountEmail;
                    }

                    else
                    {
                        // An update changes only the address and audit fields; the record keeps
                        // its account.
                        existingAccountEmail.email = email;
                        existingAccountEmail.LastModified = DateTime.Now;
                        existingAccountEmail.ModifiedByUserID = userId;
                    }

                    unitOfWork.CommitChanges();

                    // Carries the generated ID back to the grid after the commit.
                    existingModel = new AccountEmailModel()
                    {
                        Account = existingAccountEmail.Account,
                        ID = existingAccountEmail.accountemailid,
                        email = existingAccountEmail.email
                    };
                }
                catch (Exception)
                {
                    // Rolls back the pending insert or update before the error view is shown.
                    unitOfWork.RollbackTransaction();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the email address.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in AccountEmailEdit Modify. PartitionKey: " + partitionkey + " Email: " + accountemail.email
                    });
                }
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_AccountEmailsPartial", new List<AccountEmailModel> { existingModel });
        }
        /// <summary>
        /// Removes one account email by its bound ID; the reply is an empty list, as for the other
        /// deletes.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(AccountEmailModel))]
        public ActionResult AccountEmailDelete([ModelBinder(typeof(DevExpressEditorsBinder))] AccountEmailModel accountemail, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingAccountEmail = unitOfWork.Query<xpoAccountEmail>().FirstOrDefault(n => n.accountemailid == accountemail.ID);

            if (existingAccountEmail == null)
                ModelState.AddModelError("ID", "Email address doesn't exist.");

            try
            {
                // A missing record is reported through ModelState; errors during delete or commit
                // go to the catch.
                unitOfWork.Delete(existingAccountEmail);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.RollbackTransaction();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the email address.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in AccountEmailDelete Modify. PartitionKey: " + partitionkey + " Email: " + accountemail.email
                });
            }
            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_AccountEmailsPartial", new List<AccountEmailModel>());
        }

        #endregion

        #region Users 

        /// <summary>
        /// Lists the partition's users by Status descending, then first and last name.
        /// </summary>
        public ActionResult UsersPartial(string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;

            // The password field in each model holds the stored hash, which UserEdit uses to tell
            // an unchanged password from a new one.
            var model = unitOfWork.Query<xpoUser>().Where(p => p.Partition.partitionid.ToString() == partitionkey).OrderByDescending(p => p.Status).ThenBy(p => p.firstname).ThenBy(p => p.lastname).AsEnumerable().Select(p => new UserModel()
            {
                Partition = p.Partition,
                UserID = p.userid.ToString(),
                firstname = p.firstname,
                lastname = p.lastname,
                password = p.password,
                UserName = p.UserName,
                Status = p.Status,
                Created = p.Created,
                LastModified = p.LastModified
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UsersPartial", model);
        }

        /// <summary>
        /// Insert or update of a user; unlike the phone and email edits, it adds no uniqueness
        /// check of its own.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserModel))]
        public ActionResult UserEdit([ModelBinder(typeof(DevExpressEditorsBinder))] UserModel user, bool insert, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var userId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new UserModel();

            // The user is matched by comparing its ID as a string with the bound UserID; a null or
            // empty UserID on insert finds no one.
            var existingUser = unitOfWork.Query<xpoUser>().FirstOrDefault(n => n.userid.ToString() == user.UserID);

            // ModelState holds only the binder's validation errors here, because this action adds
            // none.
            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        // The password is saved only as its SHA-256 hash from
                        // Utility.HashGenerator; new users always start Active, and their role
                        // comes from the submitted model.
                        var newly = new xpoUser(unitOfWork)
                        {
                            Partition = unitOfWork.GetObjectByKey<xpoPartition>(long.Parse(partitionkey)),
                            firstname = user.firstname,
                            lastname = user.lastname,
                            password = Utility.HashGenerator.GenerateSHA256(user.password),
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
                        existingUser.firstname = user.firstname;
                        existingUser.lastname = user.lastname;
                        // a password field left as loaded (empty, or the stored hash) keeps the stored hash
                        if (!string.IsNullOrEmpty(user.password) && user.password != existingUser.password)
                            existingUser.password = Utility.HashGenerator.GenerateSHA256(user.password);
                        existingUser.RoleID = user.RoleID;
                        existingUser.UserName = user.UserName;
                        // Unlike insert, an update takes Status from the submitted model; if no
                        // user matched, the assignments throw and the catch shows the error
                        // partial.
                        existingUser.Status = user.Status;
                        existingUser.LastModified = DateTime.Now;
                        existingUser.ModifiedByUserID = userId;
                    }

                    unitOfWork.CommitChanges();

                    // Refreshes the partition key cache of the signed-in user, found by the
                    // identity's UniqueID, not of the edited user; if no record matches,
                    // FirstOrDefault returns null, the call throws, and the catch rolls back.
                    unitOfWork.Query<xpoUser>().Where(u => u.userid == userId).FirstOrDefault().UpdatePartitionKeyCache();

                    // The returned model carries the stored hash, so the grid posts that hash back
                    // on the next edit and the stored value is kept.
                    existingModel = new UserModel()
                    {
                        Partition = existingUser.Partition,
                        UserID = existingUser.userid.ToString(),
                        firstname = existingUser.firstname,
                        lastname = existingUser.lastname,
                        password = existingUser.password,
                        UserName = existingUser.UserName,
                        Status = existingUser.Status,
                        Created = existingUser.Created,
                        LastModified = existingUser.LastModified
                    };
                }
                catch (Exception)
                {
                    unitOfWork.RollbackTransaction();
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
        /// <summary>
        /// Deletes a user by comparing its ID as a string, as UserEdit does, and returns an empty
        /// list.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserModel))]
        public ActionResult UserDelete([ModelBinder(typeof(DevExpressEditorsBinder))] UserModel user, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var existingUser = unitOfWork.Query<xpoUser>().FirstOrDefault(n => n.userid.ToString() == user.UserID);

            if (existingUser == null)
                ModelState.AddModelError("ID", "User doesn't exist.");

            try
            {
                // Delete and commit are in the try, so any failure in either is rolled back and
                // shown as the error partial.
                unitOfWork.Delete(existingUser);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.RollbackTransaction();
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

        /// <summary>
        /// Lists one user's phone numbers; a null userid matches no user, so the list is empty.
        /// </summary>
        public ActionResult UserPhoneNumbersPartial(long? userid, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;

            // Sorted by type, then newest first, as the partition numbers are; the projection runs
            // in memory once the view enumerates it.
            var model = unitOfWork.Query<xpoUserPhoneNumber>().Where(p => p.User.userid == userid).OrderBy(p => p.type).ThenByDescending(p => p.Created).AsEnumerable().Select(p => new UserPhoneNumberModel()
            {
                ID = p.phonenumberid,
                User = p.User,
                phone = p.phonenumber,
                type = p.type,
                Status = p.Status,
                Created = p.Created,
                LastModified = p.LastModified
            });

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserPhoneNumbersPartial", model);
        }
        /// <summary>
        /// Insert or update of a user phone number; userid picks the owning user, and the signed-in
        /// user's ID is kept apart for the audit field.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserPhoneNumberModel))]
        public ActionResult UserPhoneNumberEdit([ModelBinder(typeof(DevExpressEditorsBinder))] UserPhoneNumberModel phonenumber, bool insert, string partitionkey, long userid)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            var localUserId = ((Authorization.WebAuthIdentity)User.Identity).UniqueID;

            var existingModel = new UserPhoneNumberModel();

            // A bound ID that matches no record leaves this null, which is the usual case on
            // insert.
            var existingPhoneNumber = unitOfWork.Query<xpoUserPhoneNumber>().FirstOrDefault(n => n.phonenumberid == phonenumber.ID);

            // Normalizes this user's stored numbers in memory before the comparisons; the changes
            // are saved only if the commit below runs.
            foreach (var n in unitOfWork.Query<xpoUserPhoneNumber>().Where(p => p.User.userid == userid))
                n.phonenumber = Common.NumberExtensions.GetRationalizedPhoneNumber(n.phonenumber);

            var phone = Common.NumberExtensions.GetRationalizedPhoneNumber(phonenumber.phone);

            // Uniqueness is limited to this user's own numbers, unlike the partition check, which
            // also looks at unassigned records. Example: keeping a record's own number skips the
            // check.
            if ((existingPhoneNumber == null || phone != existingPhoneNumber.phonenumber) && unitOfWork.Query<xpoUserPhoneNumber>().Where(p => p.User.userid == userid).Select(p => p.phonenumber).Contains(phone))
                ModelState.AddModelError("Number", "Phone number is already in use.");

            if (ModelState.IsValid)
            {
                try
                {
                    if (insert == true)
                    {
                        var newPhoneNumber = new xpoUserPhoneNumber(unitOfWork)
                        {
                            User = unitOfWork.GetObjectByKey<xpoUser>(userid),
                            phonenumber = phone,
                            Status = phonenumber.Status,
                            type = phonenumber.type,
                            Created = DateTime.Now,
                            LastModified = DateTime.Now,
                            ModifiedByUserID = localUserId
                        };
                        existingPhoneNumber = newPhoneNumber;
                    }

                    else
                    {
                        existingPhoneNumber.phonenumber = phone;
                        existingPhoneNumber.Status = phonenumber.Status;
                        existingPhoneNumber.type = phonenumber.type;
                        existingPhoneNumber.LastModified = DateTime.Now;
                        existingPhoneNumber.ModifiedByUserID = localUserId;
                    }

                    unitOfWork.CommitChanges();

                    // Refreshes the cache only for the signed-in user's record; if none matches,
                    // the loop does nothing.
                    foreach (var user in unitOfWork.Query<xpoUser>().Where(u => u.userid == localUserId))
                        user.UpdatePartitionKeyCache();

                    existingModel = new UserPhoneNumberModel()
                    {
                        ID = existingPhoneNumber.phonenumberid,
                        User = existingPhoneNumber.User,
                        phone = existingPhoneNumber.phonenumber,
                        type = existingPhoneNumber.type,
                        Status = existingPhoneNumber.Status,
                        Created = existingPhoneNumber.Created,
                        LastModified = existingPhoneNumber.LastModified
                    };
                }
                catch (Exception)
                {
                    // Rolls back the pending insert or update along with the normalization edits.
                    unitOfWork.RollbackTransaction();
                    return PartialView("_ErrorPartial", new ErrorModel()
                    {
                        ErrorMessage = "There was an error editing the phone number.  Please let us know if this problem persists.",
                        ErrorDescription = "Error in UserPhoneNumberEdit Modify. PartitionKey: " + partitionkey + " UserID: " + userid + " Phone number: " + phonenumber.phone
                    });
                }
            }

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserPhoneNumbersPartial", new List<UserPhoneNumberModel> { existingModel });
        }
        /// <summary>
        /// Deletes a user phone number and then strips the raw submitted number from the token
        /// user's RecentPhoneNumbers.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        [Log(typeof(UserPhoneNumberModel))]
        public ActionResult UserPhoneNumberDelete([ModelBinder(typeof(DevExpressEditorsBinder))] UserPhoneNumberModel phonenumber, long userid, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            // A bound ID that matches no record leaves this null; the error is reported through
            // ModelState.
            var existingPhoneNumber = unitOfWork.Query<xpoUserPhoneNumber>().FirstOrDefault(n => n.phonenumberid == phonenumber.ID);

            if (existingPhoneNumber == null)
                ModelState.AddModelError("ID", "Phone number doesn't exist.");

            try
            {
                unitOfWork.Delete(existingPhoneNumber);
                unitOfWork.CommitChanges();
            }
            catch (Exception)
            {
                unitOfWork.RollbackTransaction();
                return PartialView("_ErrorPartial", new ErrorModel()
                {
                    ErrorMessage = "There was an error deleting the phone number.  Please let us know if this problem persists.",
                    ErrorDescription = "Error in UserPhoneNumberDelete Modify. PartitionKey: " + partitionkey + " Phone number: " + phonenumber.phone
                });
            }


            // The token cleanup runs only after a successful delete, because the catch above
            // returns early.
            var userToken = Common.HttpContextHelper.GetUserBySavedToken(unitOfWork, HttpContext);
            if (userToken != null)
            {
                // The token user is looked up by its GUID key; if it is missing, the recent-number
                // list stays as it is.
                var userObject = unitOfWork.GetObjectByKey<xpoUser>(userToken.UserGuid);
                if (userObject != null && userObject.RecentPhoneNumbers != null)
                {
                    // String.Replace removes every occurrence of the submitted text, unnormalized.
                    // Example: with "111222" and phone "111" the list becomes "222".
                    if (userObject.RecentPhoneNumbers.Contains(phonenumber.phone))
                        userObject.RecentPhoneNumbers = userObject.RecentPhoneNumbers.Replace(phonenumber.phone, "");
                    // This commit runs whenever the list is not null, even if nothing was removed,
                    // and the saved token is refreshed after it.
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

        /// <summary>
        /// Shows one user's details; if userid is null or matches no one, FirstOrDefault gives a
        /// null model to the view.
        /// </summary>
        public ActionResult UserInfoPartial(long? userid, string partitionkey)
        {
            var unitOfWork = ((Authorization.WebAuthIdentity)User.Identity).UnitOfWork;
            // The raw xpoUser object is the model here, not a mapped view model.
            var user = unitOfWork.Query<xpoUser>().FirstOrDefault(n => n.userid == userid);

            ViewData["selectedpartitionkey"] = partitionkey;
            return PartialView("_UserInfoPartial", user);
        }
        #endregion
    }
}
