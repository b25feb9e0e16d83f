/*
 * Derives the display and processing flags of a sign-in step from its Type: Proscribed steps are
 * hidden, Required steps always run, and Skipable steps run unless the user skipped them.
 */
using System;

namespace FenteVel.BusinessObject.Account
{
    public abstract class BaseSigninStep<T> : BaseNotifyObject<T>
    {
        public SigninStepType Type { get; set; }
        public bool ShouldDisplay => this.Type != SigninStepType.Proscribed;
        public bool ShouldProcess => this.Type == SigninStepType.Required || (this.Type == SigninStepType.Skipable && !this.SkipedByUser);
        public bool IsRequired => this.Type == SigninStepType.Required;
        public bool SkipedByUser { get; set; }
    }
}
