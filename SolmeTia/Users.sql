-- The Users table of Mono's SqliteMembershipProvider, which keeps the site's accounts. The start
-- command applies this file when the database file is missing.
CREATE TABLE Users (
    pId char(36) NOT NULL PRIMARY KEY,
    Username varchar(255) NOT NULL,
    ApplicationName varchar(255) NOT NULL,
    Email varchar(128) NOT NULL,
    Comment varchar(128),
    Password varchar(255) NOT NULL,
    PasswordQuestion varchar(255),
    PasswordAnswer varchar(255),
    IsApproved bit,
    LastActivityDate datetime,
    LastLoginDate datetime,
    LastPasswordChangedDate datetime,
    CreationDate datetime,
    IsOnLine bit,
    IsLockedOut bit,
    LastLockedOutDate datetime,
    FailedPasswordAttemptCount int,
    FailedPasswordAttemptWindowStart datetime,
    FailedPasswordAnswerAttemptCount int,
    FailedPasswordAnswerAttemptWindowStart datetime,
    UNIQUE (Username, ApplicationName)
);
