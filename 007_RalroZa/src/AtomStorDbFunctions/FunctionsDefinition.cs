/*
 * Holds T-SQL scripts that each create one SQL Server function, but only if sys.all_objects has no
 * object of that name and type, so running a script again does nothing. FunctionList gives them in
 * the order to run: SplitString, then SplitStringIndex, which reads it, then GetStockQuantity,
 * which uses both, then the replacement and recipe functions, which sum GetStockQuantity. Each
 * CREATE goes through EXEC because CREATE FUNCTION must start its own batch, and the quotes inside
 * it are doubled.
 */
using RalroZa.Custom_Objects;
using System.Collections.Generic;
using System.Linq;

namespace RalroZa.AtomStorDbFunctions
{
    public class FunctionsDefinition
    {
        static List<string> _functionList;
        public static List<string> FunctionList
        {
            get
            {
                // A new list is built on every read and replaces the last one, so a caller's edits
                // to a returned list are gone on the next read. The getter runs after the static
                // strings below are set, so no entry is null.
                _functionList = new List<string>()
                {
                    SplitString,
                    SplitStringIndex,
                    GetStockQuantity,
                    GetReplacementStockQuanity,
                    GetRecipeStockQuanity
                };
                return _functionList;
            }
        }
        private static string SplitString =
@"IF NOT EXISTS (SELECT * FROM sys.all_objects where type = 'IF' and name = 'SplitString')
BEGIN
	EXEC('CREATE function [SplitString] 
	(
		@str nvarchar(max), 
		@separator char(1)
	)
	returns table
	AS
	return (
	with tokens(p, a, b) AS (
		select 
			cast(1 as bigint), 
			cast(1 as bigint), 
			charindex(@separator, @str)
		union all
		select
			p + 1, 
			b + 1, 
			charindex(@separator, @str, b + 1)
		from tokens
		where b > 0
	)
	select
		p-1 ItemIndex,
		substring(
			@str, 
			a, 
			case when b > 0 then b-a ELSE LEN(@str) end) 
		AS Item
	from tokens
	);')
END";
        private static string SplitStringIndex =
@"IF NOT EXISTS (SELECT * FROM sys.all_objects where type = 'FN' and name = 'SplitStringIndex')
BEGIN
	EXEC('create function [SplitStringIndex] 
			(
				@str nvarchar(max), 
				@separator char(1),
				@index int
			)
			returns nvarchar(max)
			AS
			BEGIN
				declare @value nvarchar(max)
				select 
					top 1 @value = Item
				from 
				[dbo].SplitString(@str, @separator)
				where
				ItemIndex = @index

				return @value
			END')
END";
        private static string GetStockQuantity =
@"IF NOT EXISTS (SELECT * FROM sys.all_objects where type = 'TF' and name = 'GetStockQuantity')
BEGIN
	EXEC('CREATE function [GetStockQuantity] (@ArticleGid int, @WarehouseCodes nvarchar(250))
returns @Ret table
(
	StockQuantity decimal(14,4),
	WarehouseCode NVARCHAR(200),
	WarhouseGidNumer INT,
	WarehouseGidFirma INT,
	ArticleType INT
)
AS
begin
	DECLARE @ArticleGidTyp int
	DECLARE @ArticleGidFirma int
	DECLARE @ArticleType int

	DECLARE @CurrentDateClarion int = DATEDIFF(day,CONVERT(DATETIME,''1800-12-28'', 120),CONVERT(DATETIME,current_timestamp))

	DECLARE @Warehouse TABLE
	(
		Code NVARCHAR(10),
		GidNumer INT,
		GidTyp INT,
		GidFirma INT
	)

	select 
	top 1
	@ArticleGidFirma = Twr_GIDFirma,
	@ArticleGidTyp = Twr_GIDTyp,
	@ArticleType = Twr_Typ
	from cdn.TwrKarty
	where
	Twr_GIDNumer = @ArticleGid

	IF @WarehouseCodes IS NULL
	BEGIN
		INSERT INTO @Warehouse
		VALUES( NULL, 0, 0, 0)
	END
	ELSE
	BEGIN
		INSERT INTO @Warehouse
		SELECT MAG_Kod, MAG_GIDNumer, MAG_GIDTyp, MAG_GIDFirma
		FROM CDN.Magazyny WITH (NOLOCK)
		WHERE Mag_Kod IN (select Item from [dbo].[SplitString](@WarehouseCodes, '',''))
	END

	DECLARE @WarehouseCount INT
	DECLARE @I INT = 0

	SELECT @WarehouseCount = COUNT(*) FROM @Warehouse

	WHILE @I < @WarehouseCount
	BEGIN
		DECLARE @Code NVARCHAR(10)
		DECLARE @MagGidNumer INT
		DECLARE @MagGidFirma INT

		SELECT TOP 1
		@Code = Code,
		@MagGidNumer = GidNumer,
		@MagGidFirma = GidFirma
		FROM @Warehouse

		DELETE FROM @Warehouse
		WHERE GidNumer = @MagGidNumer

		insert into @Ret
		select 
		case
				when isnumeric(StockQuantityStr) = 1 and StockQuantityStr != ''-''
					then cast(StockQuantityStr as float)
				else 0
			end
			-
			case
				when isnumeric(ReservationQuantityStr) = 1 and ReservationQuantityStr != ''-''
					then cast(ReservationQuantityStr as float)
				else 0
			end
			 AS StockQuantity,
			 Code,
			 MagGidNumer,
			 MagGidFirma,
			 ArticleType
		from
		(
			select
				[dbo].[SplitStringIndex](StockString,'':'',0) as StockQuantityStr,
				[dbo].[SplitStringIndex](StockString,'':'',2) as ReservationQuantityStr,
				@Code AS Code,
				@MagGidNumer AS MagGidNumer,
				@MagGidFirma AS MagGidFirma,
				@ArticleType AS ArticleType
			from
			(
				select
				CDN.DokSumaStanowTowaru(
										@ArticleGidTyp,@ArticleGidFirma,@ArticleGid,@ArticleType,
									1--numer ceny
									,1 --Czy zwracac wartosci dla stanow zerowych na TWZ_ilSpr?
									,1, --Czy zwracac wartosci dla stanow zerowych na TWZ_ilMag?
									@MagGidFirma--magazyn_firma
									,@MagGidNumer--magazyn_id
									,0,
									0, --Sposób uwzględniania rezerwacji z zasobami
									0
									,@CurrentDateClarion
									,0,3 -- Wyświetlaj ilości: 2 - stany 3 - dostępne
									,0,0,0,0,0,0,0,-1) AS StockString
			) as Stock
		) as StockStr

		SET @I = @I + 1
	END

	return
end')
END";
        private static string GetReplacementStockQuanity =
@"IF NOT EXISTS (SELECT * FROM sys.all_objects where type = 'TF' and name = 'GetReplacementStockQuanity')
BEGIN
	EXEC('CREATE FUNCTION [GetReplacementStockQuanity](@ArticleGidNumber INT, @WarehouseCode NVARCHAR(100))
RETURNS @DT TABLE (
	ArticleGidNumer INT NOT NULL,
	ArticleCode NVARCHAR(40) NOT NULL,
	ReplacementCode NVARCHAR(40) NOT NULL, 
	ReplacementGidNumer INT NOT NULL,
	ReplacementStock DECIMAL(14,4) NOT NULL,
	TotalUnit BIT NOT NULL
)
AS
BEGIN

	DECLARE @TEMP TABLE
	(
		ArticleGidNumer INT,
		ArticleCode varchar(40),
		ReplacementCode varchar(40),
		ReplacementGidNumer int,
		Numerator decimal(15,0),
		Denominator decimal(15,0),
		ReplacementStock decimal(14,4),
		TotalUnit tinyint
	)

	--jednostronne
	INSERT INTO @TEMP
	select
			t.Twr_GidNumer AS ArticleGidNumer,
			 t.Twr_Kod as ''ArticleCode'',  
			 z.Twr_Kod as ''ReplacementCode'', 
			 z.Twr_GIDNumer AS ReplacementGidNumer,
			 zl.TwP_PrzeliczL AS Numerator, 
			 zl.TwP_PrzeliczM AS Denominator,
			(SELECT SUM(StockQuantity) FROM [dbo].[GetStockQuantity] (z.Twr_GIDNumer, @WarehouseCode)) * zl.TwP_PrzeliczL /  zl.TwP_PrzeliczM AS ReplacementStock,
			t.Twr_JMCalkowita AS TotalUnit
			from [CDN].[TwrPodm] zl with(nolock)
			join cdn.TwrKarty t with(nolock) on t.Twr_GIDNumer=zl.TwP_TwrNumer  and zl.TwP_ZamNumer>0 and zl.TwP_Warstwa=0 
			join cdn.TwrKarty z with(nolock) on z.Twr_GIDNumer=zl.TwP_ZamNumer and zl.TwP_ZamNumer>0
			WHERE
			@ArticleGidNumber IS NULL OR t.Twr_GIDNumer = @ArticleGidNumber

	--dwustronne
	INSERT INTO @TEMP
	select 
			t.Twr_GidNumer AS ArticleGidNumer,
			t.Twr_Kod as ''ArticleCode'', 
			z.Twr_Kod as ''ReplacementCode'',
			z.Twr_GIDNumer AS ReplacementGidNumer,
			zl2.TwP_PrzeliczL AS Numerator, 
			zl2.TwP_PrzeliczM AS Denominator,
			(SELECT SUM(StockQuantity) FROM [dbo].[GetStockQuantity] (z.Twr_GIDNumer, @WarehouseCode)) * zl2.TwP_PrzeliczL /  zl2.TwP_PrzeliczM AS ReplacementStock,
			t.Twr_JMCalkowita AS TotalUnit
			from cdn.TwrKarty t with(nolock)
			join [CDN].[TwrPodm] zl with(nolock) on t.Twr_GIDNumer=zl.TwP_ZamNumer and zl.TwP_Warstwa>1 
			join [CDN].[TwrPodm] zl2 with(nolock) on zl.TwP_Warstwa=zl2.TwP_Warstwa and zl.TwP_ZamNumer<>zl2.TwP_ZamNumer 
			join cdn.TwrKarty z with(nolock) on z.Twr_GIDNumer=zl2.TwP_ZamNumer
			WHERE
			@ArticleGidNumber IS NULL OR t.Twr_GIDNumer = @ArticleGidNumber
	
	INSERT INTO @DT
	SELECT 
	ArticleGidNumer,
	ArticleCode,
	ReplacementCode, 
	ReplacementGidNumer,
	CASE 
		WHEN TotalUnit = 1 THEN CAST(MAX(FLOOR(ReplacementStock)) AS DECIMAL(14,4))
		ELSE MAX(ReplacementStock)
	END AS ReplacementStock, 
	CAST(TotalUnit AS BIT) AS TotalUnit
	FROM
	(
		select * from @TEMP
	) AS Replacements
	WHERE
	ReplacementStock > 0
	GROUP BY ArticleGidNumer, ArticleCode, ReplacementCode, ReplacementGidNumer, TotalUnit

	RETURN
END')
END";
        private static string GetRecipeStockQuanity =
@"
IF NOT EXISTS (SELECT * FROM sys.all_objects where type = 'TF' and name = 'GetRecipeStockQuanity')
BEGIN
	EXEC('
	CREATE FUNCTION [dbo].[GetRecipeStockQuanity](@ArticleGidNumber INT, @WarehouseCode NVARCHAR(255), @Top1 bit)
RETURNS @TAB TABLE
(
	RecipeId int,
	TwrGidNumer int,
	TwrIlosc decimal(15,4),
	TwrJm varchar(50),
	RecipeTwrGidNumer int,
	RecipeTwrIlosc decimal(15,4),
	RecipeTwrJm varchar(50),
	RecipeStock decimal(15,4),
	Result int)
AS
BEGIN
	Insert into @TAB
	select ReN_GIDNumer, ReN_TwrNumer , ReN_Ilosc , ReN_JmZ, ReE_TwrNumer , ReE_Ilosc, ReE_JmZ, s.[sum], floor((s.[sum] / ReE_Ilosc) / ReN_Ilosc)
	from cdn.RecNag with(nolock) join cdn.RecElem with(nolock)
		on ReN_GIDTyp = ReE_GIDTyp and ReN_GIDNumer = ReE_GIDNumer
	cross apply ((SELECT SUM(StockQuantity) as sum FROM [dbo].[GetStockQuantity] (ReE_TwrNumer, @WarehouseCode))) as s
	where ReN_TwrNumer = @ArticleGidNumber  and ReN_Archiwalna = 0
	order by ReN_GIDNumer asc

	IF @Top1 = 1
	BEGIN
		DELETE FROM @TAB
		where RecipeId not in (select top 1 RecipeId from @TAB order by RecipeId asc ) 
	END
	RETURN
END ')
END
";
    }
}
