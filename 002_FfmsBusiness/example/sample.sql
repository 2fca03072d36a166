-- Sample rows for the example, paid today: two members, two items, three payments.
INSERT INTO Member (MemberName) VALUES (N'Ann');
INSERT INTO Member (MemberName) VALUES (N'Bob');
INSERT INTO PayItem (ItemName) VALUES (N'Food');
INSERT INTO PayItem (ItemName) VALUES (N'Rent');
INSERT INTO Payment (ItemId, Fee, PayDate, MemberId, Note) VALUES (1, 12.5, GETDATE(), 1, N'Lunch');
INSERT INTO Payment (ItemId, Fee, PayDate, MemberId, Note) VALUES (1, 7.25, GETDATE(), 2, NULL);
INSERT INTO Payment (ItemId, Fee, PayDate, MemberId, Note) VALUES (2, 450, GETDATE(), 2, N'Flat');
