// Stand-in server home's Power BI connector: the config utility fills in the three marked lines.
section QuatevexODBC;

[DataSource.Kind = "QuatevexODBC"]
shared QuatevexODBC.Contents = Value.ReplaceType(QuatevexODBCImpl, QuatevexODBCType);

QuatevexODBC = [Authentication = [UsernamePassword = []]];

QuatevexODBCType = type function (
    server as (type text meta [
        Documentation.FieldCaption = "Server",
        Documentation.AllowedValues = { } /* Server will get updated by the config utility - DONOT remove this comment */
    ]),
    port as (type text meta [
        Documentation.FieldCaption = "Port",
        Documentation.AllowedValues = { } /* Port will get updated by the config utility - DONOT remove this comment */
    ]),
    database as (type text meta [
        Documentation.FieldCaption = "Database",
        Documentation.AllowedValues = { } /* Database will get updated by the config utility - DONOT remove this comment */
    ]))
    as table;

QuatevexODBCImpl = (server as text, port as text, database as text) as table =>
    Odbc.DataSource([Server = server, Port = port, Database = database]);
