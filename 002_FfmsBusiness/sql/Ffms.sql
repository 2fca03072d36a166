-- Schema of Ffms.Business: the tables Member, PayItem and Payment and the view PaymentView that its
-- classes map. Run it on the application's database; it drops and recreates these objects.
DROP VIEW IF EXISTS PaymentView;
DROP TABLE IF EXISTS Payment;
DROP TABLE IF EXISTS PayItem;
DROP TABLE IF EXISTS Member;
GO

CREATE TABLE Member
(
    MemberId int IDENTITY(1,1) PRIMARY KEY,
    MemberName nvarchar(50) NOT NULL
);

CREATE TABLE PayItem
(
    ItemId int IDENTITY(1,1) PRIMARY KEY,
    ItemName nvarchar(50) NOT NULL
);

CREATE TABLE Payment
(
    PaymentId int IDENTITY(1,1) PRIMARY KEY,
    ItemId int NOT NULL REFERENCES PayItem (ItemId),
    Fee float NOT NULL,
    PayDate datetime NULL,
    MemberId int NOT NULL REFERENCES Member (MemberId),
    Note nvarchar(200) NULL
);
GO

CREATE VIEW PaymentView
AS
SELECT Payment.PaymentId, Payment.ItemId, PayItem.ItemName, Payment.Fee, Payment.MemberId,
    Member.MemberName, Payment.PayDate, Payment.Note
FROM Payment
    INNER JOIN PayItem ON PayItem.ItemId = Payment.ItemId
    INNER JOIN Member ON Member.MemberId = Payment.MemberId;
GO
