/*
 * Tests the account view models' data-annotation rules and the identity that ApplicationUser
 * creates for the application cookie. Errors runs DataAnnotations validation on a model and
 * returns only the messages, so each test can assert that there are none or check their exact
 * text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNet.Identity;
using WebApplication1.Models;
using Xunit;

namespace WebApplication1.Tests
{
    public class ModelsTests
    {
        static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true validates every property attribute, not just Required; without it, the
            // email format, length and compare rules would go unchecked.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        [Fact]
        public void LoginAndForgotPasswordNeedAWellFormedEmail()
        {
            Assert.Empty(Errors(new LoginViewModel { Email = "ann@example.com", Password = "secret" }));
            // A missing email, a malformed email and a missing password must each fail on their
            // own.
            Assert.NotEmpty(Errors(new LoginViewModel { Password = "secret" }));
            Assert.NotEmpty(Errors(new LoginViewModel { Email = "ann", Password = "secret" }));
            Assert.NotEmpty(Errors(new LoginViewModel { Email = "ann@example.com" }));
            Assert.NotEmpty(Errors(new ForgotPasswordViewModel { Email = "ann" }));
        }

        [Fact]
        public void ManageUserNeedsALongEnoughConfirmedNewPassword()
        {
            Assert.Empty(Errors(new ManageUserViewModel { OldPassword = "old", NewPassword = "secret", ConfirmPassword = "secret" }));
            // Five characters is one short of the minimum, and since both passwords match, the
            // length message is the only error.
            Assert.Equal(new[] { "The New password must be at least 6 characters long." },
                Errors(new ManageUserViewModel { OldPassword = "old", NewPassword = "short", ConfirmPassword = "short" }));
            Assert.NotEmpty(Errors(new ManageUserViewModel { OldPassword = "old", NewPassword = "secret", ConfirmPassword = "secrets" }));
            Assert.NotEmpty(Errors(new ManageUserViewModel { OldPassword = "old", NewPassword = "secret" }));
        }

        [Fact]
        public async Task GenerateUserIdentityAsyncMakesTheApplicationCookieIdentity()
        {
            var user = new ApplicationUser { UserName = "ann@example.com" };
            // The UserManager constraint makes ApplicationUser an IdentityUser, whose constructor
            // assigns a new GUID Id, so the NameIdentifier check compares a real value.
            var identity = await user.GenerateUserIdentityAsync(new UserManager<ApplicationUser>());
            Assert.Equal("ApplicationCookie", identity.AuthenticationType);
            Assert.Equal(user.UserName, identity.Name);
            Assert.Equal(user.Id, identity.FindFirst(ClaimTypes.NameIdentifier).Value);
        }
    }
}
